/*
 * Holds a business state's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 经营状态信息
    /// </summary>
    [Serializable]
    public class WorkStateInfo
    {
        /// <summary>
        /// Both start null and are stored without validation.
        /// </summary>
        private string workStateCode;
        private string workStateName;

        /// <summary>
        /// 经营状态编码
        /// </summary>
        public string WorkStateCode
        {
            get { return workStateCode; }
            set { workStateCode = value; }
        }

        /// <summary>
        /// 经营状态名称
        /// </summary>
        public string WorkStateName
        {
            get { return workStateName; }
            set { workStateName = value; }
        }
    }
}
