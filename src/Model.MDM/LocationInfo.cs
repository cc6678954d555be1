/*
 * Holds a storage location's code and name plus the warehouse it belongs to.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 货位（库位）信息
    /// </summary>
    [Serializable]
    public class LocationInfo
    {
        /// <summary>
        /// The code and name are unchecked strings that start null.
        /// </summary>
        private string locationCode;
        private string locationName;
        /// <summary>
        /// Nothing creates the warehouse, so Warehouse is null on a new instance, and reading
        /// Warehouse.WarehouseCode needs a null check.
        /// </summary>
        private WarehouseInfo warehouse;

        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationCode
        {
            get { return locationCode; }
            set { locationCode = value; }
        }

        /// <summary>
        /// 货位名称
        /// </summary>
        public string LocationName
        {
            get { return locationName; }
            set { locationName = value; }
        }

        /// <summary>
        /// 所属库房，未设置时为空
        /// </summary>
        public WarehouseInfo Warehouse
        {
            get { return warehouse; }
            set { warehouse = value; }
        }
    }
}
