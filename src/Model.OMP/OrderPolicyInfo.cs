/*
 * Represents one order-policy control row that bundles an acting node, a department or department
 * category, a quantity-and-amount check policy and an order-limit policy. It flattens them into
 * string, bool and date properties for display and editing. Every nested object is created lazily
 * on first read, so the flat properties can dereference them without null checks. The department
 * properties choose their target by DeptOrCate when writing but by which object exists when
 * reading, so DeptOrCate should be set before DeptCode or DeptName. The UI properties translate
 * enum values and yyyyMMdd strings to display labels and nullable dates and back.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订货政策控制单
    /// </summary>
    [Serializable]
    public class OrderPolicyInfo
    {
        private NodeInfo dC;
        /// <summary>
        /// 保存产生的作用节点
        /// </summary>
        public NodeInfo DC
        {
            // The first read stores a new empty NodeInfo, so NodeCode and NodeName below can
            // always dereference DC. The setter stores its argument as given, including null,
            // which the next read replaces.
            get
            {
                if (dC == null)
                {
                    dC = new NodeInfo();
                }
                return dC;
            }
            set
            {
                if (dC == null)
                {
                    dC = new NodeInfo();
                }
                dC = value;
            }
        }

        private bool isChecked;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
            }
        }

        /// <summary>
        /// Wrapper that holds a DepartmentInfo or a CategoryInfo; the department properties below
        /// create the one they need inside it.
        /// </summary>
        private DepartmentWrap deptWrap;
        /// <summary>
        /// 部门类别封装对象
        /// </summary>
        public DepartmentWrap DeptWrap
        {
            get
            {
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

        /// <summary>
        /// Selects the target of the DeptCode and DeptName setters: 1 writes to
        /// DeptWrap.DepartInfo, and any other value, including the default 0, writes to
        /// DeptWrap.DepartCategory.
        /// </summary>
        private int deptOrCate;
        /// <summary>
        /// 部门类别单据过滤类型
        /// </summary>
        public int DeptOrCate
        {
            get
            {
                return deptOrCate;
            }
            set
            {
                deptOrCate = value;
            }
        }

        /// <summary>
        /// Source of ControlAreaUI and the four bool flags; created on first read like the other
        /// holders.
        /// </summary>
        private MOCCheckPolicyInfo mOCCheckPolicy;
        /// <summary>
        /// 数量金额校验政策
        /// </summary>
        public MOCCheckPolicyInfo MOCCheckPolicy
        {
            get
            {
                if (mOCCheckPolicy == null)
                {
                    mOCCheckPolicy = new MOCCheckPolicyInfo();
                }
                return mOCCheckPolicy;
            }
            set
            {
                if (mOCCheckPolicy == null)
                {
                    mOCCheckPolicy = new MOCCheckPolicyInfo();
                }
                mOCCheckPolicy = value;
            }
        }

        /// <summary>
        /// Backs the supplier ordering parameters region: the dates, OLNum, control type and
        /// control pass all read and write this object.
        /// </summary>
        private OrderLimitPolicyInfo orderLimitPolicy;
        /// <summary>
        /// 订单限量政策
        /// </summary>
        public OrderLimitPolicyInfo OrderLimitPolicy
        {
            get
            {
                if (orderLimitPolicy == null)
                {
                    orderLimitPolicy = new OrderLimitPolicyInfo();
                }
                return orderLimitPolicy;
            }
            set
            {
                if (orderLimitPolicy == null)
                {
                    orderLimitPolicy = new OrderLimitPolicyInfo();
                }
                orderLimitPolicy = value;
            }
        }


        /// <summary>
        /// 非空字符串,编码规则未定,但可能含 - 号
        /// </summary>
        public string DeptCode
        {
            // Reading does not consult DeptOrCate: a present DepartInfo wins, then the category,
            // and an empty string comes back when neither is set. So if DepartInfo was ever
            // assigned, a later write with DeptOrCate 0 updates the category but reads still
            // return the DepartInfo code.
            get
            {
                if (DeptWrap.DepartInfo != null)
                {
                    return DeptWrap.DepartInfo.Code;
                }
                else if (DeptWrap.DepartCategory == null)
                {
                    return "";
                }
                else
                    return DeptWrap.DepartCategory.CategoryCode;
            }
            set
            {
                // Creates the missing holder before writing, so a fresh row accepts a code without
                // prior setup. With DeptOrCate 1 a DepartmentInfo is created, otherwise a
                // CategoryInfo.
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
        /// 非空字符串
        /// </summary>
        public string DeptName
        {
            // Same selection as DeptCode: DepartInfo first, then the category name, else an empty
            // string.
            get
            {
                if (DeptWrap.DepartInfo != null)
                {
                    return DeptWrap.DepartInfo.Name;
                }
                else if (DeptWrap.DepartCategory == null)
                {
                    return "";
                }
                else
                    return DeptWrap.DepartCategory.CategoryName;
            }
            set
            {
                // Mirrors the DeptCode setter, so the code and name of one row land in the same
                // holder when DeptOrCate is unchanged between the two writes.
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
        /// 作用节点编码
        /// </summary>
        public string NodeCode
        {
            get
            {
                return DC.Code;
            }
            set
            {
                DC.Code = value;
            }
        }

        /// <summary>
        /// 作用节点名称
        /// </summary>
        public string NodeName
        {
            get
            {
                return DC.Name;
            }
            set
            {
                DC.Name = value;
            }
        }

        /// <summary>
        /// 控制区域 字符串返回
        /// </summary>
        public string ControlAreaUI
        {
            get
            {
                // None and any enum value not listed both give an empty string, so the getter
                // cannot tell them apart.
                switch (MOCCheckPolicy.ControlArea)
                {
                    case ControlAreaEnum.All:
                        return "所有";
                    case ControlAreaEnum.DC:
                        return "配送中心";
                    case ControlAreaEnum.OrderCenter:
                        return "订单中心";
                    case ControlAreaEnum.Store:
                        return "门店";
                    case ControlAreaEnum.None:
                        return "";
                    default:
                        return string.Empty;
                }
            }
            set
            {
                // The empty string maps back to None. Any other unrecognized label matches no case
                // and leaves ControlArea unchanged.
                switch (value)
                {
                    case "所有":
                        this.MOCCheckPolicy.ControlArea = ControlAreaEnum.All;
                        break;
                    case "配送中心":
                        this.MOCCheckPolicy.ControlArea = ControlAreaEnum.DC;
                        break;
                    case "订单中心":
                        this.MOCCheckPolicy.ControlArea = ControlAreaEnum.OrderCenter;
                        break;
                    case "门店":
                        this.MOCCheckPolicy.ControlArea = ControlAreaEnum.Store;
                        break;
                    case "":
                        this.MOCCheckPolicy.ControlArea = ControlAreaEnum.None;
                        break;
                }
            }
        }

        /// <summary>
        /// 是否单据控制
        /// </summary>
        public bool IsAppControl
        {
            // This flag and the three below store nothing here; they read and write the lazily
            // created MOCCheckPolicy.
            get
            {
                return MOCCheckPolicy.IsAppControl;
            }
            set
            {
                MOCCheckPolicy.IsAppControl = value;
            }
        }


        /// <summary>
        /// 是否前置处理
        /// </summary>
        public bool IsPreHandle
        {
            get
            {
                return MOCCheckPolicy.IsPreHandle;
            }
            set
            {
                MOCCheckPolicy.IsPreHandle = value;
            }
        }

        /// <summary>
        /// 是否合同数量金额控制
        /// </summary>
        public bool IsConAppControl
        {
            get
            {
                return MOCCheckPolicy.IsConAppControl;
            }
            set
            {
                MOCCheckPolicy.IsConAppControl = value;
            }
        }

        /// <summary>
        /// 是否合同订货量金额控制
        /// </summary>
        public bool IsConOrdControl
        {
            get
            {
                return MOCCheckPolicy.IsConOrdControl;
            }
            set
            {
                MOCCheckPolicy.IsConOrdControl = value;
            }
        }


        /// <summary>
        /// Independent of DeptOrCate: no other member of this class reads it, and changing it does
        /// not affect where DeptCode or DeptName write.
        /// </summary>
        private string deptType;
        /// <summary>
        /// 部门类型 =="0" 部门类别 =="1"具体部门 或其他（所有部门）
        /// </summary>
        public string DeptType
        {
            get
            {
                return deptType;
            }
            set
            {
                deptType = value;
            }
        }
        #region 供应商订货参数
        /// <summary>
        /// 生效日期
        /// </summary>
        public DateTime? BeginDateUI
        {
            get
            {
                // An empty or null BeginDate yields null. Otherwise the stored text must be
                // exactly eight digits in yyyyMMdd order, or ParseExact throws a FormatException.
                if (string.IsNullOrEmpty(OrderLimitPolicy.BeginDate))
                {
                    return null;
                }
                return DateTime.ParseExact(OrderLimitPolicy.BeginDate, "yyyyMMdd", null);
            }
            set
            {
                // Only the date part is kept, because the time of day is dropped when formatting,
                // so reading back returns midnight of the same day. Null clears the stored string
                // to empty rather than to null.
                if (value != null && value.HasValue)
                {
                    OrderLimitPolicy.BeginDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    OrderLimitPolicy.BeginDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime? EndDateUI
        {
            get
            {
                // Same rules as BeginDateUI, applied to OrderLimitPolicy.EndDate.
                if (string.IsNullOrEmpty(OrderLimitPolicy.EndDate))
                {
                    return null;
                }
                return DateTime.ParseExact(OrderLimitPolicy.EndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null && value.HasValue)
                {
                    OrderLimitPolicy.EndDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    OrderLimitPolicy.EndDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 量限时效期
        /// </summary>
        public int OLNum
        {
            // Stored only in OrderLimitPolicy; this row keeps no copy.
            get
            {
                return OrderLimitPolicy.OLNum;
            }
            set
            {
                OrderLimitPolicy.OLNum = value;
            }
        }
        /// <summary>
        /// 控制类型
        /// </summary>
        public string ControlTypeUI
        {
            get
            {
                // PandLOrderMoney gets its own label; None and unlisted values both show as an
                // empty string.
                switch (OrderLimitPolicy.ControlType)
                {
                    case OLControlTypeEnum.Amount:
                        return "数量";
                    case OLControlTypeEnum.Money:
                        return "金额(含税)";
                    case OLControlTypeEnum.PandLOrderMoney:
                        return "库存金额(含税)";
                    case OLControlTypeEnum.None:
                        return "";
                    default:
                        return string.Empty;
                }
            }
            set
            {
                // Unknown labels fall into the default branch and keep the previous ControlType.
                // Only the exact label strings or an empty string change it.
                switch (value)
                {
                    case "数量":
                        OrderLimitPolicy.ControlType = OLControlTypeEnum.Amount;
                        break;
                    case "金额(含税)":
                        OrderLimitPolicy.ControlType = OLControlTypeEnum.Money;
                        break;
                    case "库存金额(含税)":
                        OrderLimitPolicy.ControlType = OLControlTypeEnum.PandLOrderMoney;
                        break;
                    case "":
                        OrderLimitPolicy.ControlType = OLControlTypeEnum.None;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 控制通道
        /// </summary>
        public string ControlPassUI
        {
            get
            {
                // All, DC and Supp each map to a fixed label; None and unlisted values give an
                // empty string.
                switch (OrderLimitPolicy.ControlPass)
                {
                    case ControlPassEnum.All:
                        return "从供应商配送中心进货";
                    case ControlPassEnum.DC:
                        return "从配送中心进货";
                    case ControlPassEnum.Supp:
                        return "从供应商进货";
                    case ControlPassEnum.None:
                        return "";
                    default:
                        return string.Empty;
                }
            }
            set
            {
                // As with ControlTypeUI, a label that matches no case leaves ControlPass
                // unchanged, and an empty string resets it to None.
                switch (value)
                {
                    case "从供应商配送中心进货":
                        OrderLimitPolicy.ControlPass = ControlPassEnum.All;
                        break;
                    case "从配送中心进货":
                        OrderLimitPolicy.ControlPass = ControlPassEnum.DC;
                        break;
                    case "从供应商进货":
                        OrderLimitPolicy.ControlPass = ControlPassEnum.Supp;
                        break;
                    case "":
                        OrderLimitPolicy.ControlPass = ControlPassEnum.None;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
        /// <summary>
        /// Declared after its property and left null until assigned.
        /// </summary>
        private string remark;
    }
}
