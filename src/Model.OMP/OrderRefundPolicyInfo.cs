/*
 * Flattens an order-and-return policy into one row of properties by forwarding most of them to
 * three inner objects that are created lazily: a RefundDatePolicyInfo (distribution centre,
 * allowed return date, return period), a GoodsLimitPolicyInfo (supplier-source control, quantity
 * and money limits, limit dates, remark) and a DepartmentWrap that holds a concrete department or
 * a department category. Because the inner objects appear on first read, the forwarding properties
 * work on a fresh instance without setup. The ...Aise properties convert between the stored
 * yyyyMMdd strings or enum values and DateTime? or int forms. DeptOrCate decides which department
 * object the department setters write to. Only IsChecked, DeptType, DeptOrCate and Remark keep
 * their values directly on this object.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订货退货政策
    /// </summary>
    [Serializable]
    public class OrderRefundPolicyInfo
    {
        #region  私有变量
        private DepartmentWrap deptWrap;
        private string remark;
        private GoodsLimitPolicyInfo goodsLimitPolicy;
        private RefundDatePolicyInfo rdi;
        private string deptType;
        private int deptOrCate;
        private bool isChecked;
        #endregion

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        #region RefundDatePolicyInfo

        /// <summary>
        /// 配送中心编码
        /// </summary>
        public string DCCode
        {
            // Forwards to Rdi. Reading creates an empty RefundDatePolicyInfo if none exists yet,
            // so this never dereferences a null Rdi.
            get { return Rdi.DCCode; }
            set { Rdi.DCCode = value; }
        }
        /// <summary>
        /// 配送中心名称
        /// </summary>
        public string NodeName
        {
            get { return Rdi.DCName; }
            set { Rdi.DCName = value; }
        }
        /// <summary>
        ///部门类型
        /// </summary>
        public int DeptOrCate
        {
            // Selects the target of the DeptCode and DeptName setters: 1 writes to the concrete
            // department (DepartInfo), and any other value, including the default 0, writes to the
            // category (DepartCategory).
            get { return deptOrCate; }
            set { deptOrCate = value; }
        }

        /// <summary>
        /// 部门类型
        /// </summary>
        public string DeptType
        {
            get { return deptType; }
            set { deptType = value; }
        }
        /// <summary>
        /// 部门类型
        /// </summary>
        public int DeptTypep
        {
            // Reading returns 0 whatever was last assigned. Only the setter has an effect: it
            // rewrites DeptType.
            get {
                return 0;
            }
            set
            {
                // Maps 0, 1 and 2 to the category-department, specific-department and
                // all-departments labels stored in DeptType. Any other number matches no case and
                // leaves DeptType unchanged.
                switch (value)
                {
                    case 0: deptType = "分类部门"; break;
                    case 1: deptType = "具体部门"; break;
                    case 2: deptType = "所有部门"; break;
                }
            }
        }
        /// <summary>
        ///部门编码
        /// </summary>
        public string DeptCode
        {
            get
            {
                // Prefers DepartInfo whenever it is non-null, regardless of DeptOrCate. It falls
                // back to the category code, and returns "" when neither object exists.
                if (DeptWrap.DepartInfo != null)
                {
                    return DeptWrap.DepartInfo.Code;
                }
                else if (DeptWrap.DepartCategory == null)
                {
                    return "";
                }
                return DeptWrap.DepartCategory.CategoryCode;
            }
            set
            {
                // Creates the missing target object before writing. Example: with DeptOrCate 0 on
                // a new instance, assigning "C1" creates a CategoryInfo with code "C1", and the
                // getter then returns "C1" because DepartInfo is still null.
                if (DeptOrCate == 1)
                {
                    if (DeptWrap.DepartInfo == null)
                    {
                        DeptWrap.DepartInfo = new DepartmentInfo();
                    }
                    DeptWrap.DepartInfo.Code = value;
                }
                else
                {
                    if (DeptWrap.DepartCategory == null)
                    {
                        DeptWrap.DepartCategory = new CategoryInfo();
                    }
                    DeptWrap.DepartCategory.CategoryCode = value;
                }
            }
        }

        /// <summary>
        ///部门名称
        /// </summary>
        public string DeptName
        {
            get
            {
                // Same lookup order as DeptCode: the department name first, then the category
                // name, then "".
                if (DeptWrap.DepartInfo != null)
                {
                    return DeptWrap.DepartInfo.Name;
                }
                else if (DeptWrap.DepartCategory == null)
                {
                    return "";
                }
                return DeptWrap.DepartCategory.CategoryName;
            }
            set
            {
                // Chooses the target by DeptOrCate exactly as the DeptCode setter does, so code
                // and name land on the same object when both are set with the same DeptOrCate.
                if (DeptOrCate == 1)
                {
                    if (DeptWrap.DepartInfo == null)
                    {
                        DeptWrap.DepartInfo = new DepartmentInfo();
                    }
                    DeptWrap.DepartInfo.Name = value;
                }
                else
                {
                    if (DeptWrap.DepartCategory == null)
                    {
                        DeptWrap.DepartCategory = new CategoryInfo();
                    }
                    DeptWrap.DepartCategory.CategoryName = value;
                }
            }
        }
        /// <summary>
        /// 允许退货单日期
        /// </summary>
        public string AllowRefundDate
        {
            get
            {
                return Rdi.AllowRefundDate;
            }
            set { Rdi.AllowRefundDate = value; }
        }

        public Nullable<DateTime> AllowRefundDateAise
        {
            get
            {
                // A null or empty stored string reads as a null date instead of throwing.
                if (string.IsNullOrEmpty(AllowRefundDate))
                {
                    return null;
                }
                // ParseExact requires exactly eight digits in year-month-day order. Any other
                // non-empty text throws FormatException. The null provider means the current
                // culture is used.
                return DateTime.ParseExact(AllowRefundDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    // A date is stored back as eight digits and any time part is dropped. A null
                    // value stores an empty string, which reads back as null.
                    AllowRefundDate = ((DateTime)value).ToString("yyyyMMdd");
                }
                else
                {
                    AllowRefundDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 允许退货的期间
        /// </summary>
        public int RefundPeriod
        {
            get
            {
                return Rdi.RefundPeriod;
            }
            set { Rdi.RefundPeriod = value; }
        }
        #endregion

        #region GoodLimitPolicy

        /// <summary>
        /// 限定供应商类型
        /// </summary>
        public ControlPassEnum CPass
        {
            get
            {
                return GoodsLimitPolicy.ControlPass;
            }
            set
            {
                // Written straight into the limit policy object, so CPass, CPassStr, strCPassAise
                // and CPassAise all reflect the same stored value.
                GoodsLimitPolicy.ControlPass = value;
            }
        }

        public string CPassStr
        {
            get
            {
                // Returns the Description attribute text of the current CPass member, or its
                // member name when it has none.
                return GetEnumDescription(typeof(ControlPassEnum), CPass);
            }
        }

        private string GetEnumDescription(Type enumType, object val)
        {
            // Enum.GetName returns null for a value that is not a defined member, such as an
            // arbitrary int stored through CPassAise. That case yields "".
            string text = Enum.GetName(enumType, val);
            if (text == string.Empty || text == null)
                return "";
            System.Reflection.FieldInfo field = enumType.GetField(text);
            // Looks up DescriptionAttribute on the enum field found by name. Only the first
            // attribute is used if several are returned.
            object[] objs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), true);
            if (objs.Length > 0)
            {
                System.ComponentModel.DescriptionAttribute description = objs[0] as System.ComponentModel.DescriptionAttribute;
                if (description != null)
                {
                    return description.Description;
                }
            }
            // Falls back to the plain member name when the field carries no description.
            return text;
        }

        public string strCPassAise
        {
            get
            {
                // Fixed purchase-source labels: None gives "", All gives the
                // supplier-and-distribution-centre label, DC gives the distribution-centre label,
                // and every other member gives the supplier label.
                switch (this.GoodsLimitPolicy.ControlPass)
                {
                    case ControlPassEnum.None: return string.Empty;
                    case ControlPassEnum.All: return "从供应商配送中心进货";
                    case ControlPassEnum.DC: return "从配送中心进货";
                    default: return "从供应商进货";
                }
            }
        }

        public int CPassAise
        {
            get
            {
                return (int)CPass;
            }
            set
            {
                // Casts without range checking, so an int matching no member is stored as-is.
                // CPassStr then returns "" for it, and strCPassAise falls to its supplier-label
                // default.
                CPass = (ControlPassEnum)value;
            }
        }
        /// <summary>
        /// 订单限量
        /// </summary>
        public double OLNum
        {
            get
            {
                return GoodsLimitPolicy.OLNum;
            }
            set
            {
                // Quantity and money limits are stored as given on the limit policy. Nothing here
                // checks sign or range.
                GoodsLimitPolicy.OLNum = value;
            }
        }
        /// <summary>
        /// 限量金额
        /// </summary>
        public double OLMoney
        {
            get
            {
                return GoodsLimitPolicy.OLMoney;
            }
            set
            {
                GoodsLimitPolicy.OLMoney = value;
            }
        }
        /// <summary>
        /// 限定开始时间
        /// </summary>
        public string BegDate
        {
            get
            {
                return GoodsLimitPolicy.BeginDate;
            }
            set
            {
                GoodsLimitPolicy.BeginDate = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get
            {
                // This remark belongs to the goods limit policy and is separate from the Remark
                // property at the end of this class, which is kept on this object.
                return GoodsLimitPolicy.Remark;
            }
            set
            {
                GoodsLimitPolicy.Remark = value;
            }
        }
        /// <summary>
        /// 限定结束时间
        /// </summary>
        public string EndDate
        {
            get
            {
                return GoodsLimitPolicy.EndDate;
            }
            set
            {
                GoodsLimitPolicy.EndDate = value;
            }

        }


        public Nullable<DateTime> BegDateAise
        {
            get
            {
                // Same conversion rules as AllowRefundDateAise, applied to the limit start date
                // string.
                if (string.IsNullOrEmpty(BegDate))
                {
                    return null;
                }
                return DateTime.ParseExact(BegDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    BegDate = ((DateTime)value).ToString("yyyyMMdd");
                }
                else
                {
                    BegDate = string.Empty;
                }
            }
        }

        public Nullable<DateTime> EndDateAise
        {
            get
            {
                // Same conversion rules as AllowRefundDateAise, applied to the limit end date
                // string.
                if (string.IsNullOrEmpty(EndDate))
                {
                    return null;
                }
                return DateTime.ParseExact(EndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    EndDate = ((DateTime)value).ToString("yyyyMMdd");
                }
                else
                {
                    EndDate = string.Empty;
                }
            }
        }

        public GoodsLimitPolicyInfo GoodsLimitPolicy
        {
            get
            {
                // Lazily creates the policy on first read, so the forwarding properties above
                // never see null.
                if (goodsLimitPolicy == null)
                {
                    goodsLimitPolicy = new GoodsLimitPolicyInfo();
                }
                return goodsLimitPolicy;
            }
            set
            {
                // The assigned value replaces the field, including null. A null assignment is
                // replaced by a fresh empty policy on the next read.
                if (goodsLimitPolicy == null)
                {
                    goodsLimitPolicy = new GoodsLimitPolicyInfo();
                }
                goodsLimitPolicy = value;
            }
        }
        #endregion
        public RefundDatePolicyInfo Rdi
        {
            get
            {
                // Same lazy creation as GoodsLimitPolicy, for the refund date part.
                if (rdi == null)
                {
                    rdi = new RefundDatePolicyInfo();
                }
                return rdi;
            }
            set
            {
                if (rdi == null)
                {
                    rdi = new RefundDatePolicyInfo();
                }
                rdi = value;
            }
        }
        /// <summary>
        /// 节点
        /// </summary>
        public NodeInfo DC
        {
            get
            {
                // Creates an empty NodeInfo on Rdi when none is set. Reading DC therefore changes
                // Rdi.
                if (this.Rdi.DC == null)
                {
                    this.Rdi.DC = new NodeInfo();
                }
                return this.Rdi.DC;
            }
            set
            {
                if (this.Rdi.DC == null)
                {
                    this.Rdi.DC = new NodeInfo();
                }
                this.Rdi.DC = value;
            }
        }
        /// <summary>
        ///部门
        /// </summary>
        public DepartmentWrap DeptWrap
        {
            get
            {
                // Lazily creates the wrapper, so the department properties can create its inner
                // department or category on demand.
                if (deptWrap == null)
                {
                    deptWrap = new DepartmentWrap();
                }
                return deptWrap;
            }
            set
            {
                if (deptWrap == null)
                {
                    deptWrap = new DepartmentWrap();
                }
                deptWrap = value;
            }
        }
        public string Remark
        {
            // Kept on this object only. It is not the same value as Remarks, which lives in
            // GoodsLimitPolicy.
            get { return remark; }
            set { remark = value; }
        }
    }
}
