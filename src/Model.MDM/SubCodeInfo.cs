/*
 * Holds a sub-code's code and name and the sub-group category it belongs to.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 子码信息
    /// </summary>
    [Serializable]
    public class SubCodeInfo
    {
        /// <summary>
        /// The code and name start null.
        /// </summary>
        private string subCodeCode;
        private string subCodeName;
        private SubGroupInfo subGroup;

        /// <summary>
        /// SubGroup is created in advance so its code and name can be read without a null check;
        /// setting SubGroup to null removes that guarantee.
        /// </summary>
        public SubCodeInfo()
        {
            subGroup = new SubGroupInfo();
        }

        /// <summary>
        /// 子码编码
        /// </summary>
        public string SubCodeCode
        {
            get { return subCodeCode; }
            set { subCodeCode = value; }
        }

        /// <summary>
        /// 子码名称
        /// </summary>
        public string SubCodeName
        {
            get { return subCodeName; }
            set { subCodeName = value; }
        }

        /// <summary>
        /// 子码所属编码类别
        /// </summary>
        public SubGroupInfo SubGroup
        {
            get { return subGroup; }
            set { subGroup = value; }
        }
    }
}
