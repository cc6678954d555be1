/*
 * Holds a shop assistant's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 店员信息
    /// </summary>
    [Serializable]
    public class JobCustomerInfo
    {
        /// <summary>
        /// Both fields start null and are stored without validation, so empty or null codes are
        /// kept as given.
        /// </summary>
        private string jobCustomerCode;
        private string jobCustomerName;

        /// <summary>
        /// 店员编码
        /// </summary>
        public string JobCustomerCode
        {
            get { return jobCustomerCode; }
            set { jobCustomerCode = value; }
        }

        /// <summary>
        /// 店员名称
        /// </summary>
        public string JobCustomerName
        {
            get { return jobCustomerName; }
            set { jobCustomerName = value; }
        }
    }
}
