/*
 * Holds two serializable model classes. PurchOrderInfo bundles a BaseOrderBillInfo with customer,
 * department, counter, supplier and TrafficCorpInfo references. Its bill number and builder fields
 * are read-only pass-throughs into BaseBill, so reading them needs BaseBill and its nested objects
 * set first. DCParamInfo keeps ordering parameters for a DC node and goods category. It pairs
 * stored values with string-facing views: a yyyyMMdd text form of the first order date, a label
 * form of MOCType, and department code and name properties whose target is chosen by DeptType.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class PurchOrderInfo
    {
        /// <summary>
        /// Selection flag kept apart from the bill data; nothing in this class reads it.
        /// </summary>
        public bool IsSelect
        {
            get;
            set;
        }

        /// <summary>
        /// Source for every derived read-only property below, from BillNumber through BuildManName;
        /// while it is null those getters throw NullReferenceException.
        /// </summary>
        public BaseOrderBillInfo BaseBill
        {
            get;
            set;
        }

        /// <summary>
        /// This and the five reference properties after it are plain wrappers over private fields
        /// with no lazy creation, so each stays null until assigned.
        /// </summary>
        public JobCustomerInfo DCustomer
        {
            get
            {
                return this.dCustomer;
            }
            set
            {
                this.dCustomer = value;
            }
        }

        public NodeInfo DDepartment
        {
            get
            {
                return this.dDepartment;
            }
            set
            {
                this.dDepartment = value;
            }
        }

        public CounterInfo ICounter
        {
            get
            {
                return this.iCounter;
            }
            set
            {
                this.iCounter = value;
            }
        }

        public NodeInfo IDepartment
        {
            get
            {
                return this.iDepartment;
            }
            set
            {
                this.iDepartment = value;
            }
        }

        public SupplierInfo Supplier
        {
            get
            {
                return this.supplier;
            }
            set
            {
                this.supplier = value;
            }
        }

        public TrafficCorpInfo TrafficCorp
        {
            get
            {
                return this.trafficCorp;
            }
            set
            {
                this.trafficCorp = value;
            }
        }

        public string BillNumber
        {
            get
            {
                return this.BaseBill.BillNumber;
            }
        }

        /// <summary>
        /// Walks two levels, BaseBill then BuildDept, so both must be non-null; BuildDeptName below
        /// has the same requirement.
        /// </summary>
        public string BuildDeptCode
        {
            get
            {
                return this.BaseBill.BuildDept.Code;
            }
        }

        public string BuildDeptName
        {
            get
            {
                return this.BaseBill.BuildDept.Name;
            }
        }

        /// <summary>
        /// Reads EmployeeCode from BaseBill.BuildMan, so BaseBill and BuildMan must both be set, as
        /// they must for BuildManName.
        /// </summary>
        public string BuildManCode
        {
            get
            {
                return this.BaseBill.BuildMan.EmployeeCode;
            }
        }

        public string BuildManName
        {
            get
            {
                return this.BaseBill.BuildMan.EmployeeName;
            }
        }

        /// <summary>
        /// These fields hold the state of the six wrapper properties; the derived bill getters
        /// store nothing and are recomputed from BaseBill on each read.
        /// </summary>
        private JobCustomerInfo dCustomer;

        private NodeInfo dDepartment;

        private CounterInfo iCounter;

        private NodeInfo iDepartment;

        private SupplierInfo supplier;

        private TrafficCorpInfo trafficCorp;
    }

    [Serializable]
    public class DCParamInfo
    {
        public int ComeDays
        {
            get
            {
                return this.comeDays;
            }
            set
            {
                this.comeDays = value;
            }
        }

        /// <summary>
        /// The getter creates a DepartmentWrap whenever the field is null, so it never returns null
        /// and DeptCode and DeptName can dereference it directly. Assigning null only makes the
        /// next read start from an empty wrap.
        /// </summary>
        public DepartmentWrap DeptWrap
        {
            get
            {
                if (deptWrap == null)
                {
                    deptWrap = new DepartmentWrap();
                }
                return this.deptWrap;
            }
            set
            {
                if (deptWrap == null)
                {
                    deptWrap = new DepartmentWrap();
                }
                this.deptWrap = value;
            }
        }

        /// <summary>
        /// Text view of FirstOrderDateAlias. The getter formats the stored DateTime as eight digits
        /// and drops the time of day, so a value taken from DateTime.Now reads back as its date
        /// only.
        /// </summary>
        public string FirstOrderDate
        {
            get
            {
                return this.FirstOrderDateAlias.ToString("yyyyMMdd");
            }
            set
            {
                // An empty string is ignored and keeps the previous date. Null is not equal to
                // string.Empty, so it reaches ParseExact, which throws ArgumentNullException; any
                // text not exactly in yyyyMMdd form throws FormatException.
                if (value != string.Empty)
                {
                    // With a null provider the current culture supplies the formatting rules, and
                    // the parsed value carries a midnight time.
                    this.FirstOrderDateAlias = DateTime.ParseExact(value, "yyyyMMdd", null);
                }
            }
        }

        /// <summary>
        /// Typed store behind FirstOrderDate; writing either property changes what the other
        /// returns.
        /// </summary>
        public DateTime FirstOrderDateAlias
        {
            get
            {
                return this.firstOrderDateAlias;
            }
            set
            {
                this.firstOrderDateAlias = value;
            }
        }

        public MOCTypeEnum MOCType
        {
            get
            {
                return this.mocType;
            }
            set
            {
                this.mocType = value;
            }
        }

        public double MOCValue
        {
            get
            {
                return this.mocValue;
            }
            set
            {
                this.mocValue = value;
            }
        }

        public int OrderPeriods
        {
            get
            {
                return this.orderPeriods;
            }
            set
            {
                this.orderPeriods = value;
            }
        }

        public NodeInfo DC
        {
            get
            {
                return this.dc;
            }
            set
            {
                this.dc = value;
            }
        }

        public string OPLJourney
        {
            get
            {
                return this.oplJourney;
            }
            set
            {
                this.oplJourney = value;
            }
        }

        public CategoryInfo GoodsCategory
        {
            get
            {
                return this.goodsCategory;
            }
            set
            {
                this.goodsCategory = value;
            }
        }

        /// <summary>
        /// DCCode and DCName read the dc field directly rather than through DC. The field starts as
        /// a new NodeInfo, so they throw only after DC has been set to null; GoodsCategoryCode and
        /// GoodsCategoryName behave the same way with goodsCategory.
        /// </summary>
        public string DCCode
        {
            get
            {
                return this.dc.Code;
            }
        }

        public string DCName
        {
            get
            {
                return this.dc.Name;
            }
        }

        public string GoodsCategoryCode
        {
            get
            {
                return this.goodsCategory.CategoryCode;
            }
        }

        public string GoodsCategoryName
        {
            get
            {
                return this.goodsCategory.CategoryName;
            }
        }

        /// <summary>
        /// Stored separately from DeptType; none of the department mapping properties in this class
        /// consult it.
        /// </summary>
        public int DeptTypeForOrders
        {
            get;
            set;
        }

        /// <summary>
        /// The getter maps MaxWrapCount and MinWrapCount to their own labels and every other
        /// MOCType value, Money included, to the third label. The setter has no reject path: any
        /// string other than the two wrap-count labels, including null or a misspelling, sets
        /// Money. A round trip therefore returns MaxWrapCount, MinWrapCount or Money unchanged.
        /// </summary>
        public string MOCTypeAlias
        {
            get
            {
                if (this.mocType == MOCTypeEnum.MaxWrapCount)
                {
                    return "最大包装数量";
                }
                else if (this.mocType == MOCTypeEnum.MinWrapCount)
                {
                    return "最小包装数量";
                }
                else
                {
                    return "含税金额";
                }
            }
            set
            {
                if (value == "最小包装数量")
                {
                    this.MOCType = MOCTypeEnum.MinWrapCount;
                    return;
                }
                if (value == "最大包装数量")
                {
                    this.MOCType = MOCTypeEnum.MaxWrapCount;
                    return;
                }
                this.MOCType = MOCTypeEnum.Money;
            }
        }

        /// <summary>
        /// Selects where DeptCode and DeptName write: 1 targets DeptWrap.DepartInfo, and any other
        /// value targets DeptWrap.DepartCategory.
        /// </summary>
        public int DeptType
        {
            get;
            set;
        }

        /// <summary>
        /// 0 and 1 have their own labels; every other value, negative ones included, gets the third
        /// label.
        /// </summary>
        public string DeptTypeUI
        {
            get
            {
                if (this.DeptType == 0) return "部门分类";
                else if (this.DeptType == 1) return "具体部门";
                else return "所有部门";
            }
        }

        /// <summary>
        /// The getter delegates to DeptWrap.DeptCode, while the setter picks its target from
        /// DeptType at the time of the call. When loading both, set DeptType before DeptCode, or
        /// the code lands in the other object.
        /// </summary>
        public string DeptCode
        {
            get
            {
                return this.DeptWrap.DeptCode;
            }
            set
            {
                if (this.DeptType == 1)
                {
                    this.DeptWrap.DepartInfo.Code = value;
                }
                else
                {
                    // Only the category branch creates its target on demand; the DeptType 1 branch
                    // writes into DepartInfo as DeptWrap holds it.
                    if (this.DeptWrap.DepartCategory == null)
                    {
                        this.DeptWrap.DepartCategory = new CategoryInfo();
                    }
                    this.DeptWrap.DepartCategory.CategoryCode = value;
                }
            }
        }

        public string DeptName
        {
            get
            {
                return this.DeptWrap.DeptName;
            }
            // Routed like DeptCode: DeptType 1 writes the name into DepartInfo, and anything else
            // writes it into a category that is created if missing.
            set
            {
                if (this.DeptType == 1)
                {
                    this.DeptWrap.DepartInfo.Name = value;
                }
                else
                {
                    if (this.DeptWrap.DepartCategory == null)
                    {
                        this.DeptWrap.DepartCategory = new CategoryInfo();
                    }
                    this.DeptWrap.DepartCategory.CategoryName = value;
                }
            }
        }

        private int comeDays;

        private MOCTypeEnum mocType;

        private double mocValue;

        private int orderPeriods;

        /// <summary>
        /// dc and goodsCategory start as empty objects, so the read-only code and name getters work
        /// on a freshly constructed instance.
        /// </summary>
        private NodeInfo dc = new NodeInfo();

        private CategoryInfo goodsCategory = new CategoryInfo();

        private DepartmentWrap deptWrap = new DepartmentWrap();

        /// <summary>
        /// Set when the object is constructed, so an unset first order date reads as the day of
        /// construction.
        /// </summary>
        private DateTime firstOrderDateAlias = DateTime.Now;

        private string oplJourney = string.Empty;
    }
}
