/*
 * Holds a store customer's code, name and contact person as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 门店客户信息
    /// </summary>
    [Serializable]
    public class StoreCustomersInfo
    {
        /// <summary>
        /// All three fields start null and are stored without validation; setting one does not
        /// change the others.
        /// </summary>
        private string customerCode;
        private string customerName;
        private string linkManName;

        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        /// <summary>
        /// 客户联系人
        /// </summary>
        public string LinkManName
        {
            get { return linkManName; }
            set { linkManName = value; }
        }
    }
}
