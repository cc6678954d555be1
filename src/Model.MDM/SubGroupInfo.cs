/*
 * Holds a sub-group category's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 子码编码类别信息
    /// </summary>
    [Serializable]
    public class SubGroupInfo
    {
        /// <summary>
        /// Both start null; GoodsInfo and SubCodeInfo create empty instances of this class in their
        /// constructors.
        /// </summary>
        private string subGroupCode;
        private string subGroupName;

        /// <summary>
        /// 编码类别编码
        /// </summary>
        public string SubGroupCode
        {
            get { return subGroupCode; }
            set { subGroupCode = value; }
        }

        /// <summary>
        /// 编码类别名称
        /// </summary>
        public string SubGroupName
        {
            get { return subGroupName; }
            set { subGroupName = value; }
        }
    }
}
