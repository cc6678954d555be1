/*
 * Collects data holders used around order processing: pick-up conditions, fresh goods parameters
 * with per-weekday modifiers and a department scope, a central control period, and two kinds of
 * gift lines for order bills. The goods gift line keeps its quantities, prices and money in a
 * common-detail object created by its constructors and exposes them through pass-through
 * properties. Several of those properties round on read but store the raw value on write. Both
 * gift line types offer a constructor taking a by-hand flag, and a true flag also marks the line
 * for the regional store.
 */
using System;
using System.Collections.Generic;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订单脚本信息（流程）
    /// </summary>
    [Serializable]
    public class PickUpConditionInfo
    {
        /// <summary>
        /// Untyped list of nodes, left null unless assigned; the constructor initializes only
        /// OrderProp.
        /// </summary>
        private System.Collections.IList inNodes;
        public System.Collections.IList InNodes
        {
            get { return inNodes; }
            set { inNodes = value; }
        }

        private OrderBillCateEnum pickCate;
        /// <summary>
        /// 自提单类别：0-内部自提单，1-外部自提单 
        /// </summary>
        public OrderBillCateEnum PickUpCate
        {
            get { return pickCate; }
            set { pickCate = value; }
        }

        private ApplyBillTypeEnum pickUpType; 
        /// <summary>
        /// 订单类型（自提等）
        /// </summary>
        public ApplyBillTypeEnum PickUpType
        {
            get { return pickUpType; }
            set { pickUpType = value; }
        }

        private IList<OrderPropertyInfo> orderProp;
        /// <summary>
        /// 订单属性
        /// </summary>
        public IList<OrderPropertyInfo> OrderProp
        {
            get { return orderProp; }
            set { orderProp = value; }
        }

        /// <summary>
        /// Array of build-date strings with no enforced length or format; null until set.
        /// </summary>
        private string[] buildDate;
        public string[] BuildDate
        {
            get { return buildDate; }
            set { buildDate = value; }
        }
        /// <summary>
        /// Direct and CenterCtrl are bare integers; no values are defined or checked here.
        /// </summary>
        private int direct;
        public int Direct
        {
            get { return direct; }
            set { direct = value; }
        }
        private int centerCtrl;
        public int CenterCtrl
        {
            get { return centerCtrl; }
            set { centerCtrl = value; }
        }
        private bool isCheckOPL;
        public bool IsCheckOPL
        {
            get { return isCheckOPL; }
            set { isCheckOPL = value; }
        }

        private bool isCheckMOC;
        public bool IsCheckMOC
        {
            get { return isCheckMOC; }
            set { isCheckMOC = value; }
        }

        /// <summary>
        /// Only OrderProp starts as an empty list, so callers can add order properties at once;
        /// InNodes and BuildDate stay null until assigned.
        /// </summary>
        public PickUpConditionInfo()
        {
            OrderProp = new List<OrderPropertyInfo>();
        }
    }

    /// <summary>
    /// Fresh goods parameters: a minimum order, one modifier per weekday from Monday to Sunday, a
    /// day-clear flag, and the same department scope handling as GoodsParamInfo.
    /// </summary>
    [Serializable]
    public class FreshParamInfo
    {
        private DepartmentWrap deptWrap = new DepartmentWrap();
        private double friMod;
        /// <summary>
        /// Created up front. FreshCode and FreshName read this field directly, so assigning null
        /// through Goods makes them throw.
        /// </summary>
        private GoodsInfo goods = new GoodsInfo();
        private bool isDayClear;
        private double minOrder;
        private double monMod;
        private double satMod;
        private double sunMod;
        private double thuMod;
        private double tuesMod;
        private double wedMod;
        public double FriMod
        {
            get { return friMod; }
            set { friMod = value; }
        }
        public GoodsInfo Goods
        {
            get { return goods; }
            set { goods = value; }
        }
        public bool IsDayClear
        {
            get { return isDayClear; }
            set { isDayClear = value; }
        }
        public double MinOrder
        {
            get { return minOrder; }
            set { minOrder = value; }
        }
        public double MonMod
        {
            get { return monMod; }
            set { monMod = value; }
        }
        public double SatMod
        {
            get { return satMod; }
            set { satMod = value; }
        }
        public double SunMod
        {
            get { return sunMod; }
            set { sunMod = value; }
        }
        public double ThuMod
        {
            get { return thuMod; }
            set { thuMod = value; }
        }
        public double TuesMod
        {
            get { return tuesMod; }
            set { tuesMod = value; }
        }
        public double WedMod
        {
            get { return wedMod; }
            set { wedMod = value; }
        }

        /// <summary>
        /// Read-only views of the goods code and name; they have no setters, so changes go through
        /// Goods.
        /// </summary>
        public string FreshCode
        {
            get
            {
                return goods.GoodsCode;
            }
        }
        public string FreshName
        {
            get 
            {
                return goods.GoodsName;
            }
        }

        public string IsDayClearAlias
        {
            get
            {
                if (isDayClear)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
            // Only the exact string 是 sets the flag; every other value, including null or 是 with
            // surrounding spaces, clears it. A round trip through the getter's two labels is
            // therefore lossless.
            set 
            {
                if (value == "是")
                {
                    IsDayClear = true;
                }
                else
                {
                    IsDayClear = false;
                }
            }
        }
        /// <summary>
        /// Same lazy replacement of a null holder as in GoodsParamInfo; the setter stores the value
        /// as given.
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

        int deptType;
        public int DeptType
        {
            get { return deptType; }
            set { deptType = value; }
        }

        public string DeptTypeUI
        {
            // Three labels: 0 is a department category, 1 is a specific department, anything else
            // is all departments.
            get
            {
                if (DeptType == 0) return "部门分类";
                else if (DeptType == 1) return "具体部门";
                else return "所有部门";
            }
        }

        public string DeptCode
        {
            get
            {
                return DeptWrap.DeptCode;
            }
            // DeptType 1 writes the specific department; every other value writes the category,
            // creating it if absent. Set DeptType before DeptCode and DeptName.
            set
            {
                if (DeptType == 1)
                {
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

        public string DeptName
        {
            get
            {
                return DeptWrap.DeptName;
            }
            set
            {
                if (DeptType == 1)
                {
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
    }

    /// <summary>
    /// 中心控制信息
    /// </summary>
    [Serializable]
    public class CenterControlInfo
    {
        /// <summary>
        /// Begin and end dates are strings with no parsing or ordering check; only Remark starts
        /// non-null.
        /// </summary>
        private string beginDate;
        public string BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        private string endDate;
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        private string remark = string.Empty;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Holds the enum's zero value until set.
        /// </summary>
        private CControlTypeEnum controlType;

        public CControlTypeEnum ControlType
        {
            get { return controlType; }
            set { controlType = value; }
        }
    }

    /// <summary>
    /// 订货单赠送商品信息
    /// </summary>
    [Serializable]
    public class ApplyBillGivenGoodsInfo
    {
        /// <summary>
        /// Holds the line's quantities, units, prices, money and tax. The pass-through properties
        /// below read and write this object, so it must not be null when they are used; both
        /// constructors create it.
        /// </summary>
        private Galvilix.Model.CSM.CSMCommonDetailInfo common;
        public Galvilix.Model.CSM.CSMCommonDetailInfo Common
        {
            get { return common; }
            set { common = value; }
        }

        /// <summary>
        /// Gift quantity and main-goods quantity are stored separately from Common.Amount and are
        /// not derived from each other.
        /// </summary>
        private double gGoodsAmount = 0;
        /// <summary>
        /// 赠品数量
        /// </summary>
        public double GGoodsAmount
        {
            get { return gGoodsAmount; }
            set { gGoodsAmount = value; }
        }
        
        private GoodsInfo goods;
        /// <summary>
        /// 商品,仅包含编码、名称和条码
        /// </summary>
        public GoodsInfo Goods
        {
            get { return goods; }
            set { goods = value; }
        }

        /// <summary>
        /// False by default; the constructor turns it on when its by-hand flag is true.
        /// </summary>
        private bool isToStore = false;
        /// <summary>
        /// 是否入区域库
        /// </summary>
        public bool IsToStore
        {
            get { return isToStore; }
            set { isToStore = value; }
        }

        private double mGoodsAmount = 0;
        /// <summary>
        /// 主商品数量
        /// </summary>
        public double MGoodsAmount
        {
            get { return mGoodsAmount; }
            set { mGoodsAmount = value; }
        }
        
        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Creates the goods, the common detail and an empty remark, so Goods and Common are
        /// non-null on a new instance.
        /// </summary>
        public ApplyBillGivenGoodsInfo()
        {
            goods = new GoodsInfo();
            Common = new Galvilix.Model.CSM.CSMCommonDetailInfo();
            remark = string.Empty;
        }

        /// <summary>
        /// MainGoodsId and InsideId are plain integers that default to 0 until set; no uniqueness
        /// is checked.
        /// </summary>
        int mainGoodsId;

        public int MainGoodsId
        {
            get { return mainGoodsId; }
            set { mainGoodsId = value; }
        }
        int insideId;

        public int InsideId
        {
            get { return insideId; }
            set { insideId = value; }
        }

        bool isCreateByHand;

        public bool IsCreateByHand
        {
            get { return isCreateByHand; }
            set { isCreateByHand = value; }
        }

        /// <summary>
        /// Runs the parameterless constructor first, then records the flag. A line created by hand
        /// is also marked for the regional store, while false leaves IsToStore at its default
        /// false.
        /// </summary>
        public ApplyBillGivenGoodsInfo(bool isCreateByHand)
            : this()
        {
            IsCreateByHand = isCreateByHand;
            if (isCreateByHand) isToStore = true;
        }
        #region 快捷属性

        /// <summary>
        /// Code, number and name write straight into Goods, so they share the object created by the
        /// constructor or assigned later.
        /// </summary>
        public string GoodsCode
        {
            get
            {
                return Goods.GoodsCode;
            }
            set
            {
                Goods.GoodsCode = value;
            }
        }

        public string GoodsNo
        {
            get
            {
                return Goods.GoodsNo;
            }
            set
            {
                Goods.GoodsNo = value;
            }
        }

        public string GoodsName
        {
            get
            {
                return Goods.GoodsName;
            }
            set
            {
                Goods.GoodsName = value;
            }
        }

        public string GoodsBaseBarCode
        {
            get
            {
                return Goods.BasePackBarCode.BarCode;
            }
            set
            {
                Goods.BasePackBarCode.BarCode = value;
            }
        }

        /// <summary>
        /// Reads round Common.Amount to 4 decimals away from zero, while writes store the raw
        /// value, so a read after a write can differ. For example, 0.03125 reads back as 0.0313.
        /// </summary>
        public double Amount
        {
            get 
            {
                return Math.Round(common.Amount, 4, MidpointRounding.AwayFromZero);
            }
            set
            {
                common.Amount = value;
            }
        }

        public double UnitRate
        {
            get
            {
                return common.UnitRate;
            }
            set
            {
                common.UnitRate = value;
            }
        }

        public double OddAmount
        {
            get
            {
                return common.OddAmount;
            }
            set
            {
                common.OddAmount = value;
            }
        }

        public string OddUnit
        {
            get
            {
                return common.OddUnit;
            }
            set
            {
                common.OddUnit = value;
            }
        }

        public string WholeUnit
        {
            get
            {
                return common.WholeUnit;
            }
            set
            {
                common.WholeUnit = value;
            }
        }

        public int WholeAmount
        {
            get
            {
                return common.WholeAmount;
            }
            set
            {
                common.WholeAmount = value;
            }
        }

        /// <summary>
        /// Money values are rounded to 2 decimals away from zero on read, so a stored 0.125 reads
        /// as 0.13 and -0.125 as -0.13. The stored value stays unrounded.
        /// </summary>
        public double PurchMoney
        {
            get
            {
                return Math.Round(common.PurchMoney, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                common.PurchMoney = value;
            }
        }

        /// <summary>
        /// The ex-tax money and price pass through without rounding, unlike their tax-inclusive
        /// counterparts.
        /// </summary>
        public double PurchMoneyExTax
        {
            get
            {
                return common.PurchMoneyExTax;
            }
            set
            {
                common.PurchMoneyExTax = value;
            }
        }

        public double PurchPrice
        {
            get
            {
                return Math.Round(common.PurchPrice, 4, MidpointRounding.AwayFromZero);
            }
            set
            {
                common.PurchPrice = value;
            }
        }

        public double PurchPriceExTax
        {
            get
            {
                return common.PurchPriceExTax;
            }
            set
            {
                common.PurchPriceExTax = value;
            }
        }

        /// <summary>
        /// Read-only: tax is rounded to 2 decimals and has no setter, so it can only be changed
        /// through Common.
        /// </summary>
        public double PurchTax
        {
            get
            {
                return Math.Round(common.PurchTax, 2, MidpointRounding.AwayFromZero);

            }
        }

        /// <summary>
        /// The tax rate is rounded to 2 decimals on read but stored as given.
        /// </summary>
        public double PurchTaxRate
        {
            get
            {
                return Math.Round(common.PurchTaxRate, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                common.PurchTaxRate = value;
            }
        }

        /// <summary>
        /// Maps to Common.SaleMoeny, the spelling used by CSMCommonDetailInfo.
        /// </summary>
        public double SaleMoney
        {
            get
            {
                return Math.Round(common.SaleMoeny, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                common.SaleMoeny = value;
            }
        }

        public double SalePrice
        {
            get
            {
                return Math.Round(common.SalePrice, 4, MidpointRounding.AwayFromZero);
            }
            set
            {
                common.SalePrice = value;
            }
        }

        /// <summary>
        /// SaleTaxRate, UnitRate and the unit fields pass through unrounded.
        /// </summary>
        public double SaleTaxRate
        {
            get
            {
                return common.SaleTaxRate;
            }
            set
            {
                common.SaleTaxRate = value;
            }
        }

        /// <summary>
        /// Exposes Common.GrossRate under a different name, without rounding.
        /// </summary>
        public double GrossMargin
        {
            get
            {
                return common.GrossRate;
            }
            set
            {
                common.GrossRate = value;
            }
        }

        #endregion 快捷属性
    }

    /// <summary>
    /// Gift line for a GiftInfo entry, with the same by-hand rule as the goods gift line. Unlike
    /// that class, it keeps its own amount instead of a common-detail object.
    /// </summary>
    [Serializable]
    public class ApplyBillGiftInfo
    {
        /// <summary>
        /// Backing field for Amount, holding the unrounded value.
        /// </summary>
        double amount = 0;
        public int InsideId
        {
            get { return insideId; }
            set { insideId = value; }
        }
        /// <summary>
        /// Stored raw and rounded to 2 decimals away from zero on read, so 0.125 becomes 0.13.
        /// </summary>
        public double Amount
        {
            get { return Math.Round(amount,2,MidpointRounding.AwayFromZero); }
            set { amount = value; }
        }

        private double gGiftAmount = 0;
        /// <summary>
        /// 赠品数量
        /// </summary>
        public double GGiftAmount
        {
            get { return gGiftAmount; }
            set { gGiftAmount = value; }
        }

        private GiftInfo gift;
        public GiftInfo Gift
        {
            get { return gift; }
            set { gift = value; }
        }

        private bool isToStore = false;
        /// <summary>
        /// 是否入区域库
        /// </summary>
        public bool IsToStore
        {
            get { return isToStore; }
            set { isToStore = value; }
        }

        /// <summary>
        /// Main goods ID, default 0; nothing here ties it to a goods record.
        /// </summary>
        private int mastGoodsID = 0;
        /// <summary>
        /// 主商品ID
        /// </summary>
        public int MastGoodsID
        {
            get { return mastGoodsID; }
            set { mastGoodsID = value; }
        }

        private double mGoodsAmount = 0;
        /// <summary>
        /// 主商品数量
        /// </summary>
        public double MGoodsAmount
        {
            get { return mGoodsAmount; }
            set { mGoodsAmount = value; }
        }

        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Creates the GiftInfo so GiftCode and GiftName can be read or written on a new line.
        /// Assigning null to Gift later makes them throw.
        /// </summary>
        public ApplyBillGiftInfo()
        {
            gift = new GiftInfo();
            remark = string.Empty;
        }

        /// <summary>
        /// Declared after the InsideId property that uses it; defaults to 0.
        /// </summary>
        int insideId;


        bool isCreateByHand;

        public bool IsCreateByHand
        {
            get { return isCreateByHand; }
            set { isCreateByHand = value; }
        }

        /// <summary>
        /// Chains to the parameterless constructor; a true flag then also sets IsToStore.
        /// </summary>
        public ApplyBillGiftInfo(bool isCreateByHand)
            : this()
        {
            IsCreateByHand = isCreateByHand;
            if (isCreateByHand) isToStore = true;
        }

        #region 快捷属性

        public string GiftCode
        {
            get
            {
                return gift.GiftCode;
            }
            set
            {
                gift.GiftCode = value;
            }
        }

        public string GiftName
        {
            get
            {
                return gift.GiftName;
            }
            set
            {
                gift.GiftName = value;
            }
        }
        #endregion 快捷属性
    }

}
