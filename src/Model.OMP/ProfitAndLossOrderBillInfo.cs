/*
 * Describes a profit-and-loss adjustment bill built on BaseOrderBillInfo. It holds the adjusting
 * department, area, counter, a location with its warehouse, a validity date string and an untyped
 * list of detail lines. Nested objects are created on first read, and flat code and name
 * properties read and write through them for binding. Date turns the yyyyMMdd validity string into
 * a nullable date and, when none is stored, derives one as seven days after the inherited
 * BuildTime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 损溢单信息实体
    /// </summary>
    [Serializable]
    public class ProfitAndLossOrderBillInfo : BaseOrderBillInfo
    {
        /// <summary>
        /// 构造函数 
        /// </summary>
        public ProfitAndLossOrderBillInfo()
        {
        }
        #region Attribute
        /// <summary>
        /// Stored as yyyyMMdd and empty by default, which makes Date fall back to the value based
        /// on BuildTime.
        /// </summary>
        private String validityDate = string.Empty;

        public String ValidityDate
        {
            get { return validityDate; }
            set { validityDate = value; }
        }
        private bool isSubmit;

        /// <summary>
        /// 是否提交
        /// </summary>
        public bool IsSubmit
        {
            get { return isSubmit; }
            set { isSubmit = value; }
        }

        /// <summary>
        /// 是否已审核
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// Created empty on first read so AdjustDeptCode and AdjustDeptName can dereference it; a
        /// null set is replaced at the next read.
        /// </summary>
        private NodeInfo adjustDept;
        /// <summary>
        /// 损益（调整）部门信息实体
        /// </summary>
        public NodeInfo AdjustDept
        {
            get
            {
                if (adjustDept == null)
                {
                    adjustDept = new NodeInfo();
                }
                return adjustDept;
            }
            set
            {
                if (adjustDept == null)
                {
                    adjustDept = new NodeInfo();
                }
                adjustDept = value;
            }
        }

        private CSMAreaEnum area;
        /// <summary>
        /// 区域
        /// </summary>
        public CSMAreaEnum Area
        {
            get { return area; }
            set { area = value; }
        }

        public String AreaAlis
        {
            get
            {
                // Sales maps to the sales label; Storage and any other enum value map to the
                // storage label.
                switch (Area)
                {
                    case CSMAreaEnum.Sales :
                        return "销售区域";
                    case CSMAreaEnum.Storage :
                        return "存储区域";
                    default:
                        return "存储区域";
                }
            }
            set
            {
                // Only the exact sales label selects Sales. Every other string, including empty,
                // selects Storage, so the getter and setter agree on a Storage default.
                switch (value)
                {
                    case "销售区域":
                        Area = CSMAreaEnum.Sales;
                        break;
                    default :
                        Area = CSMAreaEnum.Storage;
                        break;
                }
            }
        }

        /// <summary>
        /// Lazily created like AdjustDept; CounterCode and CounterName pass through to it.
        /// </summary>
        private CounterInfo counter;
        /// <summary>
        /// 柜台
        /// </summary>
        public CounterInfo Counter
        {
            get
            {
                if (counter == null)
                {
                    counter = new CounterInfo();
                }
                return counter;
            }
            set
            {
                if (counter == null)
                {
                    counter = new CounterInfo();
                }
                counter = value;
            }
        }

        /// <summary>
        /// Non-generic list of detail rows, null until assigned, with no lazy creation.
        /// </summary>
        private IList detail;
        /// <summary>
        /// 明细
        /// </summary>
        public IList Detail
        {
            get { return detail; }
            set { detail = value; }
        }

        private LocationInfo location;
        /// <summary>
        /// 库位
        /// </summary>
        public LocationInfo Location
        {
            get
            {
                if (location == null)
                {
                    location = new LocationInfo();
                }
                return location;
            }
            set
            {
                if (location == null)
                {
                    location = new LocationInfo();
                }
                location = value;
            }
        }

        #endregion

        #region  Func

        /// <summary>
        /// 库位编码
        /// </summary>
        public string LocationCode
        {
            get
            {
                return Location.LocationCode;
            }
            set
            {
                Location.LocationCode = value;
            }
        }

        /// <summary>
        /// 库位名称
        /// </summary>
        public string LocationName
        {
            get
            {
                return Location.LocationName;
            }
            set
            {
                Location.LocationName = value;
            }
        }

        /// <summary>
        /// 库房编码
        /// </summary>
        public string WareHouseCode
        {
            get
            {
                // The getter creates a missing Warehouse on the lazily created Location, so merely
                // reading the code attaches an empty WarehouseInfo to it.
                if (Location.Warehouse == null)
                {
                    Location.Warehouse = new WarehouseInfo();
                }
                return Location.Warehouse.WarehouseCode;
            }
            set
            {
                if (Location.Warehouse == null)
                {
                    Location.Warehouse = new WarehouseInfo();
                }
                Location.Warehouse.WarehouseCode = value;
            }
        }

        /// <summary>
        /// 库房名称
        /// </summary>
        public string WareHouseName
        {
            get
            {
                // Same creation on read as WareHouseCode.
                if (Location.Warehouse == null)
                {
                    Location.Warehouse = new WarehouseInfo();
                }
                return Location.Warehouse.WarehouseName;
            }
            set
            {
                if (Location.Warehouse == null)
                {
                    Location.Warehouse = new WarehouseInfo();
                }
                Location.Warehouse.WarehouseName = value;
            }
        }
        /// <summary>
        /// 建议日期
        /// </summary>
        public string BuildDate
        {
            get
            {
                // Keeps the first eight characters of the inherited BuildTime. A 14-character
                // value is cut to 8, while a value of 8 or fewer characters is returned whole. A
                // null BuildTime makes the Length access throw.
                return BuildTime.Length > 8 ? BuildTime.Substring(0, 8) : BuildTime;
            }
        }

        /// <summary>
        /// 损益（调整）部门编码
        /// </summary>
        public string AdjustDeptCode
        {
            get
            {
                return AdjustDept.Code;
            }
            set
            {
                AdjustDept.Code = value;
            }
        }

        /// <summary>
        /// 损益（调整）部门名称
        /// </summary>
        public string AdjustDeptName
        {
            get
            {
                return AdjustDept.Name;
            }
            set
            {
                AdjustDept.Name = value;
            }
        }

        /// <summary>
        /// 柜台编码
        /// </summary>
        public string CounterCode
        {
            get
            {
                return Counter.CounterCode;
            }
            set
            {
                Counter.CounterCode = value;
            }
        }

        /// <summary>
        /// 柜台名称
        /// </summary>
        public string CounterName
        {
            get
            {
                return Counter.CounterName;
            }
            set
            {
                Counter.CounterName = value;
            }
        }



        /// <summary>
        /// 有效期(日期)
        /// </summary>
        public DateTime? Date
        {
            get
            {
                // An empty ValidityDate falls back to BuildTime, and only when both are empty is
                // null returned.
                if (string.IsNullOrEmpty(ValidityDate))
                {
                    if (string.IsNullOrEmpty(BuildTime))
                    {
                        return null;
                    }
                    // The first 8 characters of BuildTime get a hyphen at index 4, making 9
                    // characters, then another at index 7, between month and day, which gives a
                    // yyyy-MM-dd string for DateTime.Parse. A BuildTime shorter than 8 characters
                    // makes Substring throw. Seven days are then added.
                    DateTime date = DateTime.Parse(BuildTime.Substring(0, 8).Insert(4, "-").Insert(7, "-"));
                    return date.AddDays(7);
                }
                // A stored ValidityDate must match yyyyMMdd exactly, or ParseExact throws.
                return DateTime.ParseExact(ValidityDate, "yyyyMMdd", null);
            }
            // Null stores an empty string, so after clearing, the getter again returns BuildTime
            // plus seven days rather than null whenever BuildTime is set.
            set { ValidityDate =value.HasValue ? value.Value.ToString("yyyyMMdd") : string.Empty; }
        }
        #endregion
    }
}
