/*
 * Holds a warehouse's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 库房信息
    /// </summary>
    [Serializable]
    public class WarehouseInfo
    {
        /// <summary>
        /// Both start null; LocationInfo refers to this type but never creates an instance of it.
        /// </summary>
        private string warehouseCode;
        private string warehouseName;

        /// <summary>
        /// 库房编码
        /// </summary>
        public string WarehouseCode
        {
            get { return warehouseCode; }
            set { warehouseCode = value; }
        }

        /// <summary>
        /// 库房名称
        /// </summary>
        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        }
    }
}
