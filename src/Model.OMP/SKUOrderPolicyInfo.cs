/*
 * Holds an ordering policy for one goods item and flattens its nested control objects into scalar
 * properties. The nested objects cover amount, wrap, center, direct, traffic and SKU controls,
 * plus the supplier, DC node and department wrap. They live in private fields that start null and
 * are created by their property getters on first read, so the flat properties reach them through
 * those getters and never see null at that level. Enum settings appear twice: as int properties
 * that cast straight to and from the enum, and as UI string properties that map between enum
 * values and fixed labels. Begin and end dates are stored on the control objects as yyyyMMdd text
 * and exposed as DateTime?, with an empty string standing for null.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class SKUOrderPolicyInfo
    {
        public string GoodsCode
        {
            get;
            set;
        }

        public string GoodsName
        {
            get;
            set;
        }

        /// <summary>
        /// Create-on-read, like the other nested objects: a null field is replaced by a default
        /// AmountControlInfo when read. Assigning null is allowed and discards the current
        /// settings, since the next read starts over with a fresh object.
        /// </summary>
        public AmountControlInfo AmountControl
        {
            get
            {
                if (this.amountControl == null)
                {
                    this.amountControl = new AmountControlInfo();
                }
                return this.amountControl;
            }
            set
            {
                if (this.amountControl == null)
                {
                    this.amountControl = new AmountControlInfo();
                }
                this.amountControl = value;
            }
        }

        /// <summary>
        /// Same create-on-read pattern; read by CControlType, CControlTypeUI and the CC date
        /// properties.
        /// </summary>
        public CenterControlInfo CenterControl
        {
            get
            {
                if (this.centerControl == null)
                {
                    this.centerControl = new CenterControlInfo();
                }
                return this.centerControl;
            }
            set
            {
                if (this.centerControl == null)
                {
                    this.centerControl = new CenterControlInfo();
                }
                this.centerControl = value;
            }
        }

        /// <summary>
        /// Same pattern; DCNodeCode and DCNodeName go through this node, whereas the DC-prefixed
        /// date properties read DirectControl instead.
        /// </summary>
        public NodeInfo DC
        {
            get
            {
                if (this.dc == null)
                {
                    this.dc = new NodeInfo();
                }
                return this.dc;
            }
            set
            {
                if (this.dc == null)
                {
                    this.dc = new NodeInfo();
                }
                this.dc = value;
            }
        }

        /// <summary>
        /// Same pattern; DeptCode, DeptName and CategoryItemCode all go through it.
        /// </summary>
        public DepartmentWrap DeptWrap
        {
            get
            {
                if (this.deptWrap == null)
                {
                    this.deptWrap = new DepartmentWrap();
                }
                return this.deptWrap;
            }
            set
            {
                if (this.deptWrap == null)
                {
                    this.deptWrap = new DepartmentWrap();
                }
                this.deptWrap = value;
            }
        }

        /// <summary>
        /// Same pattern; backs DCBeginDate and DCEndDate.
        /// </summary>
        public DirectControlInfo DirectControl
        {
            get
            {
                if (this.directControl == null)
                {
                    this.directControl = new DirectControlInfo();
                }
                return this.directControl;
            }
            set
            {
                if (this.directControl == null)
                {
                    this.directControl = new DirectControlInfo();
                }
                this.directControl = value;
            }
        }

        /// <summary>
        /// Same pattern, but only the SKUControlInfo itself is created here; its WorkState and
        /// CirculationMode are used as that object provides them.
        /// </summary>
        public SKUControlInfo SKUControl
        {
            get
            {
                if (this.sKUControl == null)
                {
                    this.sKUControl = new SKUControlInfo();
                }
                return this.sKUControl;
            }
            set
            {
                if (this.sKUControl == null)
                {
                    this.sKUControl = new SKUControlInfo();
                }
                this.sKUControl = value;
            }
        }

        /// <summary>
        /// Same pattern; backs TCTrafficCode, TCTrafficName and the TC date properties.
        /// </summary>
        public TrafficControlInfo TrafficControl
        {
            get
            {
                if (this.trafficControl == null)
                {
                    this.trafficControl = new TrafficControlInfo();
                }
                return this.trafficControl;
            }
            set
            {
                if (this.trafficControl == null)
                {
                    this.trafficControl = new TrafficControlInfo();
                }
                this.trafficControl = value;
            }
        }

        /// <summary>
        /// Same pattern; backs every W-prefixed property.
        /// </summary>
        public WrapControlInfo WrapControl
        {
            get
            {
                if (this.wrapControl == null)
                {
                    this.wrapControl = new WrapControlInfo();
                }
                return this.wrapControl;
            }
            set
            {
                if (this.wrapControl == null)
                {
                    this.wrapControl = new WrapControlInfo();
                }
                this.wrapControl = value;
            }
        }

        /// <summary>
        /// Same pattern; backs SuppInfoCode and SuppInfoName.
        /// </summary>
        public SupplierInfo SuppInfo
        {
            get
            {
                if (this.suppInfo == null)
                {
                    this.suppInfo = new SupplierInfo();
                }
                return this.suppInfo;
            }
            set
            {
                if (this.suppInfo == null)
                {
                    this.suppInfo = new SupplierInfo();
                }
                this.suppInfo = value;
            }
        }

        /// <summary>
        /// Routing switch for the department properties. 1 means DepartInfo and 0 means
        /// DepartCategory. Any other value acts like 0 for the DeptCode and DeptName setters but
        /// gives an empty CategoryItemCode.
        /// </summary>
        public int DeptType
        {
            get;
            set;
        }

        /// <summary>
        /// 0 and 1 get their own labels, and every other value gets the third.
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
        /// The setter picks its target from DeptType at the moment of the call, so set DeptType
        /// first. It does not create DepartCategory, so for any DeptType other than 1, DeptWrap
        /// must already hold one or the write throws NullReferenceException.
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
                    this.DeptWrap.DepartCategory.CategoryCode = value;
                }
            }
        }

        /// <summary>
        /// Read-only. Returns the category item code only when DeptType is exactly 0, so DeptType 1
        /// and an out-of-range value such as 2 both give string.Empty.
        /// </summary>
        public string CategoryItemCode
        {
            get
            {
                if (this.DeptType == 0)
                {
                    return this.DeptWrap.DepartCategory.CategoryItemCode;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same routing and the same DepartCategory requirement as DeptCode.
        /// </summary>
        public string DeptName
        {
            get
            {
                return this.DeptWrap.DeptName;
            }
            set
            {
                if (this.DeptType == 1)
                {
                    this.DeptWrap.DepartInfo.Name = value;
                }
                else
                {
                    this.DeptWrap.DepartCategory.CategoryName = value;
                }
            }
        }

        /// <summary>
        /// Casts in both directions with no range check, so any int is stored as-is. A number with
        /// no named ControlAreaEnum member makes AControlAreaUI return string.Empty.
        /// </summary>
        public int AControlArea
        {
            get
            {
                return (int)this.AmountControl.ControlArea;
            }
            set
            {
                this.AmountControl.ControlArea = (ControlAreaEnum)value;
            }
        }

        /// <summary>
        /// Label view of AmountControl.ControlArea. An undefined value falls to the default case
        /// and yields string.Empty, whereas every other UI getter in this class falls back to the
        /// None label.
        /// </summary>
        public string AControlAreaUI
        {
            get
            {
                switch (this.AmountControl.ControlArea)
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
                        return "空项";
                    default:
                        return string.Empty;
                }
            }
            set
            {
                // Null is ignored, and because the switch has no default branch, an unrecognised
                // label also leaves ControlArea unchanged rather than resetting it.
                if (value != null)
                {
                    switch (value)
                    {
                        case "所有":
                            AmountControl.ControlArea = ControlAreaEnum.All;
                            break;
                        case "配送中心":
                            AmountControl.ControlArea = ControlAreaEnum.DC;
                            break;
                        case "订单中心":
                            AmountControl.ControlArea = ControlAreaEnum.OrderCenter;
                            break;
                        case "门店":
                            AmountControl.ControlArea = ControlAreaEnum.Store;
                            break;
                        case "空项":
                            AmountControl.ControlArea = ControlAreaEnum.None;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Int view of AmountControl.ControlPass with no range check; AControlPassUI shows the same
        /// field as a label.
        /// </summary>
        public int AControlPass
        {
            get
            {
                return (int)this.AmountControl.ControlPass;
            }
            set
            {
                this.AmountControl.ControlPass = (ControlPassEnum)value;
            }
        }

        /// <summary>
        /// The four named ControlPass values have labels, and any other value also reads as the
        /// None label, so the label alone cannot tell None from an undefined number.
        /// </summary>
        public string AControlPassUI
        {
            get
            {
                switch (this.AmountControl.ControlPass)
                {
                    case ControlPassEnum.None:
                        return "空项";
                    case ControlPassEnum.Supp:
                        return "从供应商进货";
                    case ControlPassEnum.DC:
                        return "从配送中心进货";
                    case ControlPassEnum.All:
                        return "从供应商配送中心进货";
                    default:
                        return "空项";
                }
            }
            set
            {
                // Same setter rules as AControlAreaUI: null and unknown labels change nothing.
                if (value != null)
                {
                    switch (value)
                    {
                        case "空项":
                            AmountControl.ControlPass = ControlPassEnum.None;
                            break;
                        case "从供应商进货":
                            AmountControl.ControlPass = ControlPassEnum.Supp;
                            break;
                        case "从配送中心进货":
                            AmountControl.ControlPass = ControlPassEnum.DC;
                            break;
                        case "从供应商配送中心进货":
                            AmountControl.ControlPass = ControlPassEnum.All;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Casts both ways against AControlTypeEnum; AControlTypeUI reads and writes the same
        /// field.
        /// </summary>
        public int AControlType
        {
            get
            {
                return (int)this.AmountControl.ControlType;
            }
            set
            {
                this.AmountControl.ControlType = (AControlTypeEnum)value;
            }
        }

        /// <summary>
        /// The five named ControlType values have labels, and the default case returns the None
        /// label as well.
        /// </summary>
        public string AControlTypeUI
        {
            get
            {
                switch (this.AmountControl.ControlType)
                {
                    case AControlTypeEnum.None:
                        return "空项";
                    case AControlTypeEnum.ForbidOrder:
                        return "禁止订货";
                    case AControlTypeEnum.LimitOrderAmount:
                        return "限订货数量";
                    case AControlTypeEnum.LimitSaleDays:
                        return "限可销天数";
                    case AControlTypeEnum.LimitStockAmount:
                        return "限库存数量";
                    default:
                        return "空项";
                }
            }
            set
            {
                // Labels must match exactly, since the switch compares whole strings; a label with
                // an extra space makes the write a no-op.
                if (value != null)
                {
                    switch (value)
                    {
                        case "空项":
                            AmountControl.ControlType = AControlTypeEnum.None;
                            break;
                        case "禁止订货":
                            AmountControl.ControlType = AControlTypeEnum.ForbidOrder;
                            break;
                        case "限订货数量":
                            AmountControl.ControlType = AControlTypeEnum.LimitOrderAmount;
                            break;
                        case "限可销天数":
                            AmountControl.ControlType = AControlTypeEnum.LimitSaleDays;
                            break;
                        case "限库存数量":
                            AmountControl.ControlType = AControlTypeEnum.LimitStockAmount;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Plain stored string with no link to AmountControl.ControlType or AControlTypeUI; setting
        /// one does not change the other.
        /// </summary>
        public string AControlTypeUI1
        {
            get;
            set;
        }

        /// <summary>
        /// Int cast of AmountControl.ControlMode. A number with no named member reads back in
        /// AControlModeUI as the None label.
        /// </summary>
        public int AControlMode
        {
            get
            {
                return (int)this.AmountControl.ControlMode;
            }
            set
            {
                this.AmountControl.ControlMode = (ControlModeEnum)value;
            }
        }

        /// <summary>
        /// None, Control and Warning map to their own text; anything else reads as the None label.
        /// </summary>
        public string AControlModeUI
        {
            get
            {
                switch (this.AmountControl.ControlMode)
                {
                    case ControlModeEnum.None:
                        return "空项";
                    case ControlModeEnum.Control:
                        return "控制";
                    case ControlModeEnum.Warning:
                        return "警告";
                    default:
                        return "空项";
                }
            }
            set
            {
                // Null or an unknown label leaves ControlMode as it was.
                if (value != null)
                {
                    switch (value)
                    {
                        case "空项":
                            AmountControl.ControlMode = ControlModeEnum.None;
                            break;
                        case "控制":
                            AmountControl.ControlMode = ControlModeEnum.Control;
                            break;
                        case "警告":
                            AmountControl.ControlMode = ControlModeEnum.Warning;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through to AmountControl.ACNum with no conversion or validation.
        /// </summary>
        public double ACNum
        {
            get
            {
                return this.AmountControl.ACNum;
            }
            set
            {
                this.AmountControl.ACNum = value;
            }
        }

        /// <summary>
        /// Converts the eight-digit text on AmountControl to a date. Null or empty text gives null,
        /// and any other text that is not exactly yyyyMMdd makes the getter throw FormatException.
        /// </summary>
        public DateTime? ACBeginDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.AmountControl.BeginDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.AmountControl.BeginDate, "yyyyMMdd", null);
            }
            set
            {
                // The format keeps only the date part, so a value with a time of day reads back at
                // midnight. Null is stored as string.Empty, which the getter maps back to null.
                if (value != null)
                {
                    this.AmountControl.BeginDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.AmountControl.BeginDate = string.Empty;
            }
        }

        /// <summary>
        /// Same conversion as ACBeginDate applied to AmountControl.EndDate; nothing here compares
        /// the end date with the begin date.
        /// </summary>
        public DateTime? ACEndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.AmountControl.EndDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.AmountControl.EndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.AmountControl.EndDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.AmountControl.EndDate = string.Empty;
            }
        }

        /// <summary>
        /// Int cast of WrapControl.ControlArea with no range check.
        /// </summary>
        public int WControlArea
        {
            get
            {
                return (int)this.WrapControl.ControlArea;
            }
            set
            {
                this.WrapControl.ControlArea = (ControlAreaEnum)value;
            }
        }

        /// <summary>
        /// Same labels as AControlAreaUI, but an undefined value reads as the None label rather
        /// than string.Empty.
        /// </summary>
        public string WControlAreaUI
        {
            get
            {
                switch (this.WrapControl.ControlArea)
                {
                    case ControlAreaEnum.None:
                        return "空项";
                    case ControlAreaEnum.Store:
                        return "门店";
                    case ControlAreaEnum.DC:
                        return "配送中心";
                    case ControlAreaEnum.OrderCenter:
                        return "订单中心";
                    case ControlAreaEnum.All:
                        return "所有";
                    default:
                        return "空项";
                }
            }
            set
            {
                // Null and unrecognised labels leave WrapControl.ControlArea unchanged.
                if (value != null)
                {
                    switch (value)
                    {
                        case "空项":
                            WrapControl.ControlArea = ControlAreaEnum.None;
                            break;
                        case "门店":
                            WrapControl.ControlArea = ControlAreaEnum.Store;
                            break;
                        case "配送中心":
                            WrapControl.ControlArea = ControlAreaEnum.DC;
                            break;
                        case "订单中心":
                            WrapControl.ControlArea = ControlAreaEnum.OrderCenter;
                            break;
                        case "所有":
                            WrapControl.ControlArea = ControlAreaEnum.All;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Int view of WrapControl.ControlPass, shown as a label by WControlPassUI.
        /// </summary>
        public int WControlPass
        {
            get
            {
                return (int)this.WrapControl.ControlPass;
            }
            set
            {
                this.WrapControl.ControlPass = (ControlPassEnum)value;
            }
        }

        /// <summary>
        /// Same four-label mapping as AControlPassUI, applied to WrapControl.
        /// </summary>
        public string WControlPassUI
        {
            get
            {
                switch (this.WrapControl.ControlPass)
                {
                    case ControlPassEnum.None:
                        return "空项";
                    case ControlPassEnum.Supp:
                        return "从供应商进货";
                    case ControlPassEnum.DC:
                        return "从配送中心进货";
                    case ControlPassEnum.All:
                        return "从供应商配送中心进货";
                    default:
                        return "空项";
                }
            }
            set
            {
                if (value != null)
                {
                    switch (value)
                    {
                        case "空项":
                            WrapControl.ControlPass = ControlPassEnum.None;
                            break;
                        case "从供应商进货":
                            WrapControl.ControlPass = ControlPassEnum.Supp;
                            break;
                        case "从配送中心进货":
                            WrapControl.ControlPass = ControlPassEnum.DC;
                            break;
                        case "从供应商配送中心进货":
                            WrapControl.ControlPass = ControlPassEnum.All;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through to WrapControl.PackRate with no conversion.
        /// </summary>
        public double WCPackRate
        {
            get
            {
                return this.WrapControl.PackRate;
            }
            set
            {
                this.WrapControl.PackRate = value;
            }
        }

        /// <summary>
        /// Int cast of CenterControl.ControlType against CControlTypeEnum.
        /// </summary>
        public int CControlType
        {
            get
            {
                return (int)this.CenterControl.ControlType;
            }
            set
            {
                this.CenterControl.ControlType = (CControlTypeEnum)value;
            }
        }

        /// <summary>
        /// Three named values have labels; undefined values read as the None label.
        /// </summary>
        public string CControlTypeUI
        {
            get
            {
                switch (this.CenterControl.ControlType)
                {
                    case CControlTypeEnum.None:
                        return "空项";
                    case CControlTypeEnum.AllowApply:
                        return "允许申请";
                    case CControlTypeEnum.NotAllowApply:
                        return "不允许申请";
                    default:
                        return "空项";
                }
            }
            set
            {
                if (value != null)
                {
                    switch (value)
                    {
                        case "空项":
                            CenterControl.ControlType = CControlTypeEnum.None;
                            break;
                        case "允许申请":
                            CenterControl.ControlType = CControlTypeEnum.AllowApply;
                            break;
                        case "不允许申请":
                            CenterControl.ControlType = CControlTypeEnum.NotAllowApply;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Independent stored string, neither derived from nor kept in step with
        /// CenterControl.ControlType.
        /// </summary>
        public string CControlTypeUI1
        {
            get;
            set;
        }

        /// <summary>
        /// yyyyMMdd conversion over CenterControl.BeginDate, with the same null, empty and
        /// FormatException rules as ACBeginDate.
        /// </summary>
        public DateTime? CCBeginDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.CenterControl.BeginDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.CenterControl.BeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.CenterControl.BeginDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.CenterControl.BeginDate = string.Empty;
            }
        }

        /// <summary>
        /// Same conversion over CenterControl.EndDate.
        /// </summary>
        public DateTime? CCEndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.CenterControl.EndDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.CenterControl.EndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.CenterControl.EndDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.CenterControl.EndDate = string.Empty;
            }
        }

        /// <summary>
        /// These two dates read and write DirectControl.BeginDate and EndDate, not the DC node
        /// behind DCNodeCode.
        /// </summary>
        public DateTime? DCBeginDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.DirectControl.BeginDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.DirectControl.BeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.DirectControl.BeginDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.DirectControl.BeginDate = string.Empty;
            }
        }

        /// <summary>
        /// Same conversion over DirectControl.EndDate; null is stored as string.Empty.
        /// </summary>
        public DateTime? DCEndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.DirectControl.EndDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.DirectControl.EndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.DirectControl.EndDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.DirectControl.EndDate = string.Empty;
            }
        }

        /// <summary>
        /// Pass-through to TrafficControl, which is created on first access, so a fresh instance
        /// accepts these writes.
        /// </summary>
        public string TCTrafficCode
        {
            get
            {
                return this.TrafficControl.TrafficCode;
            }
            set
            {
                this.TrafficControl.TrafficCode = value;
            }
        }

        public string TCTrafficName
        {
            get
            {
                return this.TrafficControl.TrafficName;
            }
            set
            {
                this.TrafficControl.TrafficName = value;
            }
        }

        /// <summary>
        /// Reads and writes SuppInfo, which is created on demand, so setting the code on a new
        /// instance fills a fresh SupplierInfo.
        /// </summary>
        public string SuppInfoCode
        {
            get
            {
                return this.SuppInfo.SupplierCode;
            }
            set
            {
                this.SuppInfo.SupplierCode = value;
            }
        }

        public string SuppInfoName
        {
            get
            {
                return this.SuppInfo.SupplierName;
            }
            set
            {
                this.SuppInfo.SupplierName = value;
            }
        }

        /// <summary>
        /// Date view of TrafficControl.BeginDate, with the same rules as the other begin dates.
        /// </summary>
        public DateTime? TCBeginDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.TrafficControl.BeginDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.TrafficControl.BeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.TrafficControl.BeginDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.TrafficControl.BeginDate = string.Empty;
            }
        }

        /// <summary>
        /// Same conversion over TrafficControl.EndDate.
        /// </summary>
        public DateTime? TCEndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.TrafficControl.EndDate))
                {
                    return null;
                }
                return DateTime.ParseExact(this.TrafficControl.EndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    this.TrafficControl.EndDate = value.Value.ToString("yyyyMMdd");
                    return;
                }
                this.TrafficControl.EndDate = string.Empty;
            }
        }

        /// <summary>
        /// DCNodeCode and DCNodeName share one NodeInfo, so setting both on a fresh instance fills
        /// the same object.
        /// </summary>
        public string DCNodeCode
        {
            get
            {
                return this.DC.Code;
            }
            set
            {
                this.DC.Code = value;
            }
        }

        public string DCNodeName
        {
            get
            {
                return this.DC.Name;
            }
            set
            {
                this.DC.Name = value;
            }
        }

        /// <summary>
        /// Reaches two levels deep. SKUControl is created on demand, but WorkState is not created
        /// here, so it must already be non-null on the SKUControlInfo or this property throws
        /// NullReferenceException.
        /// </summary>
        public string SKUCWorkStateCode
        {
            get
            {
                return this.SKUControl.WorkState.WorkStateCode;
            }
            set
            {
                this.SKUControl.WorkState.WorkStateCode = value;
            }
        }

        public string SKUCWorkStateName
        {
            get
            {
                return this.SKUControl.WorkState.WorkStateName;
            }
            set
            {
                this.SKUControl.WorkState.WorkStateName = value;
            }
        }

        /// <summary>
        /// CirculationMode must be non-null, just as WorkState must be for the two properties
        /// above.
        /// </summary>
        public string SKUCCirculationModeCode
        {
            get
            {
                return this.SKUControl.CirculationMode.CirculationModeCode;
            }
            set
            {
                this.SKUControl.CirculationMode.CirculationModeCode = value;
            }
        }

        public string SKUCCirculationModeName
        {
            get
            {
                return this.SKUControl.CirculationMode.CirculationModeName;
            }
            set
            {
                this.SKUControl.CirculationMode.CirculationModeName = value;
            }
        }

        public string DetailRemark
        {
            get;
            set;
        }

        /// <summary>
        /// Plain flag with no link to the policy data.
        /// </summary>
        public bool IsChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Every nested-object field starts null. Code in this class should reach them through
        /// their properties, which create them, because reading a field directly can return null.
        /// </summary>
        private AmountControlInfo amountControl;

        private CenterControlInfo centerControl;

        private NodeInfo dc;

        private DepartmentWrap deptWrap;

        private DirectControlInfo directControl;

        private SKUControlInfo sKUControl;

        private TrafficControlInfo trafficControl;

        private WrapControlInfo wrapControl;

        private SupplierInfo suppInfo;
    }
}
