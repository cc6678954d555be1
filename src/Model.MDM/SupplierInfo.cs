/*
 * Holds a supplier's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 供应商信息
    /// </summary>
    [Serializable]
    public class SupplierInfo
    {
        /// <summary>
        /// Both start null; GoodsBaseInfo also uses this type for its manufacturer and creates an
        /// empty one in its constructor.
        /// </summary>
        private string supplierCode;
        private string supplierName;

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierCode
        {
            get { return supplierCode; }
            set { supplierCode = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return supplierName; }
            set { supplierName = value; }
        }
    }
}
