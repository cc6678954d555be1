/*
 * Holds one line of an apply bill: the goods, cause, counters, supplier, distribution node and
 * transport objects for the line, its ordering parameters, its per-store sub details and its two
 * gift lists. Quantity and money figures live in one shared CSMCommonDetailInfo object, and most
 * numeric properties read and write through it. SetGivenAmount derives gift quantities from that
 * quantity. It runs when OddAmount or WholeAmount is set, and at the end of ReCalSubSums, which
 * first totals the sub details into the shared object. Getters round quantities and prices to 4
 * places and money to 2, while setters store raw values.
 */
using Galvilix.Model.MDM;
using Galvilix.Model.CSM;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 申请单明细类（此类是联结ApplyBillSubDetailInfo的基础）。
    /// </summary>
    /// <LastUpdateTime>2010-4-29</LastUpdateTime>
    [Serializable]
    public class ApplyBillDetailInfo
    {
        #region 内部变量声明区
        /// <summary>
        /// Creates the child objects that pass-through properties such as TrafficCode, CauseCode,
        /// GoodsCode, InCounterCode, Amount and PurchMoney dereference without null checks.
        /// Replacing any of them with null later makes those properties throw
        /// NullReferenceException. GiftDetails, GivenGoodsDetails, DCList, SuppList and GoodsList
        /// stay null until assigned.
        /// </summary>
        public ApplyBillDetailInfo()
        {
            traffic = new TrafficCorpInfo();
            outCounter = new CounterInfo();
            outSupp = new SupplierInfo();
            Cause = new CauseInfo();
            Goods = new GoodsInfo();
            common = new CSMCommonDetailInfo();
            this.InCounter = new CounterInfo();
            // Starts the sub details as an empty ArrayList. ReCalSubSums reads the field directly
            // and returns on null, so with this list it writes zero totals instead of returning
            // early.
            this.subDetails = new ArrayList();
            // The contract number starts as an empty string rather than null.
            this.ContNumber = string.Empty;
        }
        
        /// <summary>
        ///  根据赠品/赠品信息的主货号ID计算赠品/赠品的系统赠送数.
        /// </summary>
        public  void SetGivenAmount()
        {
            // Uses this line's common.Amount as the main quantity. For each eligible gift entry
            // whose main goods id equals InsideID, the gift quantity becomes floor(gift ratio ×
            // main quantity ÷ main ratio). For example, a ratio of 1 gift per 3 main units and a
            // main quantity of 10 gives floor(1 × 10 / 3) = 3. Null or empty lists are skipped,
            // and entries for other goods keep their amounts.
            if (this.givenGoodsDetails != null && this.givenGoodsDetails.Count != 0)
            {
                foreach (ApplyBillGivenGoodsInfo temp in this.givenGoodsDetails)
                {
                    // Entries entered by hand keep their value. Entries with a zero in either
                    // ratio part are skipped, which also keeps a zero MGoodsAmount out of the
                    // divisor. On a Distribution line, entries not sent to the store are left
                    // alone.
                    if (temp.IsCreateByHand || temp.GGoodsAmount == 0 || temp.MGoodsAmount == 0 || (!temp.IsToStore && this.BillType == ApplyBillTypeEnum.Distribution))
                    {
                        continue;
                    }
                    // Only gifts tied to this line's goods, matched by inner id, are rescaled. The
                    // result is written into the entry's own Common.Amount.
                    if (temp.MainGoodsId == this.InsideID)
                        temp.Common.Amount = Math.Floor(temp.GGoodsAmount * this.common.Amount / temp.MGoodsAmount);
                }
            }
            // Same rule for the second list. It uses GGiftAmount and MastGoodsID and writes the
            // result to the entry's Amount property instead of a Common object.
            if (this.giftDetails != null && this.giftDetails.Count != 0)
            {
                foreach (ApplyBillGiftInfo temp in this.giftDetails)
                {
                    if (temp.IsCreateByHand || temp.GGiftAmount == 0 || temp.MGoodsAmount == 0 || (!temp.IsToStore && this.BillType == ApplyBillTypeEnum.Distribution))
                    {
                        continue;
                    }
                    if (temp.MastGoodsID == this.InsideID)
                        temp.Amount = Math.Floor(temp.GGiftAmount * this.common.Amount / temp.MGoodsAmount);
                }
            }
        }
        #endregion

        #region 内部属性定义区

        #region 内部变量
        private double aCMoney;
        private ControlModeEnum aCMode;
        private double aCNum;
        private ControlPassEnum aCPass;
        private AControlTypeEnum aCType;
        private double adviceAmount;
        private ApplyBillTypeEnum billType;
        private CauseInfo cause;
        private bool centerControlSign;
        /// <summary>
        /// Shared holder behind Amount, UnitRate, OddAmount, WholeAmount and the price, money and
        /// tax properties. SetGivenAmount, ReCalSubSums and TrayAmount read it directly.
        /// </summary>
        private CSMCommonDetailInfo common;
        private IList dcList;
        private string deliverDate;
        /// <summary>
        /// The remark starts empty rather than null.
        /// </summary>
        private string detailRemark = string.Empty;
        private bool directSign;
        private double dmsNormal;
        private double dmsProm;
        /// <summary>
        /// Both gift lists are null until assigned; SetGivenAmount treats null and empty alike.
        /// </summary>
        private IList giftDetails;
        private IList givenGoodsDetails;
        private GoodsInfo goods;
        private bool isAllowDist;
        private bool isAllowPurch;
        private bool isDayClear;
        private bool isNewBill;
        private bool isOPolicyDC;
        private bool isSpecialPrice;
        private double maxStock;
        private double minOrder;
        private double minStock;
        private EmployeeInfo modifyMan;
        private int oplDays;
        private double orderMultiple;
        private double orderParam;
        private CounterInfo outCounter;
        /// <summary>
        /// Distribution-side node created at field initialization. OutCode, OutName, OutDcCode and
        /// OutDcName read its Code and Name.
        /// </summary>
        private NodeInfo outDept = new NodeInfo();
        private SupplierInfo outSupp = new SupplierInfo();
        private double pCPackRate;
        private ControlPassEnum pCPass;
        private string refundBoxCode;
        private int safeDays;
        private double storeAmount;
        /// <summary>
        /// Per-store sub details. ReCalSubSums reads this field directly, while the SubDetails
        /// getter creates it on demand.
        /// </summary>
        private IList subDetails;
        /// <summary>
        /// Skipped during serialization, so a deserialized copy has a null supplier list until it
        /// is assigned again.
        /// </summary>
        [NonSerialized]
        private IList suppList;
        private TrafficCorpInfo traffic;
        private int comeDays;
        private double wayAmount;
        #endregion
        /// <summary>
        /// 此参数是否已换算的条件判断之一
        /// </summary>
        public double ACMoney
        {
            get { return aCMoney; }
            set { aCMoney = value; }
        }

        /// <summary>
        /// 控单模式
        /// </summary>
        public ControlModeEnum ACMode
        {
            get { return aCMode; }
            set { aCMode = value; }
        }

        /// <summary>
        /// 配送规则配置单品值
        /// </summary>
        public double ACNum
        {
            get { return aCNum; }
            set { aCNum = value; }
        }

        /// <summary>
        /// 控单结果
        /// </summary>
        public ControlPassEnum ACPass
        {
            get { return aCPass; }
            set { aCPass = value; }
        }

        /// <summary>
        /// 定单控制类型
        /// </summary>
        public AControlTypeEnum ACType
        {
            get { return aCType; }
            set { aCType = value; }
        }

        /// <summary>
        /// 建议量
        /// </summary>
        public double AdviceAmount
        {
            get { return adviceAmount; }
            set { adviceAmount = value; }
        }

        /// <summary>
        /// 申请单类型
        /// </summary>
        public ApplyBillTypeEnum BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// 明细理由(暂时是用到了货号理由)
        /// </summary>
        public CauseInfo Cause
        {
            get { return cause; }
            set { cause = value; }
        }

        /// <summary>
        /// 中控标志
        /// </summary>
        public bool CenterControlSign
        {
            get { return centerControlSign; }
            set { centerControlSign = value; }
        }

        /// <summary>
        /// 明细的一些通用信息
        /// </summary>
        public CSMCommonDetailInfo Common
        {
            get { return common; }
            set { common = value; }
        }

        /// <summary>
        /// 配送中心列表，这是一个DCItemDetailInfo类型的对象，该明细只有在DCList不为空时使用，
        /// 否则明细将直接可以采购
        /// </summary>
        public IList DCList
        {
            get { return dcList; }
            set { dcList = value; }
        }

       

        /// <summary>
        /// 要货时间，这个时间是控单时用的
        /// </summary>
        public string DeliverDate
        {
            get { return deliverDate; }
            set { deliverDate = value; }
        }

        /// <summary>
        /// 明细备注
        /// </summary>
        public string DetailRemark
        {
            get { return detailRemark; }
            set { detailRemark = value; }
        }

        /// <summary>
        /// 直送签标志
        /// </summary>
        public bool DirectSign
        {
            get { return directSign; }
            set { directSign = value; }
        }

        /// <summary>
        /// 正常月配送打包量
        /// </summary>
        public double DMSNormal
        {
            get { return dmsNormal; }
            set { dmsNormal = value; }
        }

        /// <summary>
        /// 促销月配送打包量
        /// </summary>
        public double DMSProm
        {
            get { return dmsProm; }
            set { dmsProm = value; }
        }

        /// <summary>
        /// 随单赠品，这是一个ApplyBillGiftInfo类型的对象，如果赠品不为空，将提示用户以赠品方式
        /// 下订单
        /// </summary>
        public IList GiftDetails
        {
            get { return giftDetails; }
            set { giftDetails = value; }
        }

        /// <summary>
        /// 赠品
        /// </summary>
        public IList GivenGoodsDetails
        {
            get { return givenGoodsDetails; }
            set { givenGoodsDetails = value; }
        }

        /// <summary>
        /// 申请单明细中的货品信息实体
        /// </summary>
        public GoodsInfo Goods
        {
            get { return goods; }
            set { goods = value; }
        }

        /// <summary>
        /// 是否允许配送标志, 用于标识某个货号是否需要直送
        /// </summary>
        public bool IsAllowDist
        {
            get { return isAllowDist; }
            set { isAllowDist = value; }
        }

        /// <summary>
        /// 是否允许采购标志
        /// </summary>
        public bool IsAllowPurch
        {
            get { return isAllowPurch; }
            set { isAllowPurch = value; }
        }

       

        /// <summary>
        /// 是否日清
        /// </summary>
        public bool IsDayClear
        {
            get { return isDayClear; }
            set { isDayClear = value; }
        }

        /// <summary>
        /// 是否首次下单标志
        /// </summary>
        public bool IsNewBill
        {
            get { return isNewBill; }
            set { isNewBill = value; }
        }

        /// <summary>
        /// 是否管理采购标志
        /// </summary>
        public bool IsOPolicyDC
        {
            get { return isOPolicyDC; }
            set { isOPolicyDC = value; }
        }

        /// <summary>
        /// 是否特价
        /// </summary>
        public bool IsSpecialPrice
        {
            get { return isSpecialPrice; }
            set { isSpecialPrice = value; }
        }

       

        /// <summary>
        /// 补货订货上限
        /// </summary>
        public double MaxStock
        {
            get { return maxStock; }
            set { maxStock = value; }
        }

        /// <summary>
        /// 补货订货下限
        /// </summary>
        public double MinOrder
        {
            get { return minOrder; }
            set { minOrder = value; }
        }

        /// <summary>
        /// 订货安全线
        /// </summary>
        public double MinStock
        {
            get { return minStock; }
            set { minStock = value; }
        }

      

        /// <summary>
        /// 订货多点配送量
        /// </summary>
        public int OPLDays
        {
            get { return oplDays; }
            set { oplDays = value; }
        }

        /// <summary>
        /// 单品订货倍数值
        /// </summary>
        public double OrderMultiple
        {
            get { return orderMultiple; }
            set { orderMultiple = value; }
        }

        /// <summary>
        /// 订单参数
        /// </summary>
        public double OrderParam
        {
            get { return orderParam; }
            set { orderParam = value; }
        }

        /// <summary>
        /// 配货柜组
        /// </summary>
        public CounterInfo OutCounter
        {
            get { return outCounter; }
            set { outCounter = value; }
        }

        /// <summary>
        /// 该明细的订/送货方
        /// </summary>
        public NodeInfo OutDept
        {
            get { return outDept; }
            set { outDept = value; }
        }

        /// <summary>
        /// 该明细的供应商方，当Bill_Type为采购时，必填该字段。
        /// </summary>
        public SupplierInfo OutSupp
        {
            get { return outSupp; }
            set { outSupp = value; }
        }

        /// <summary>
        /// 采购打包量
        /// </summary>
        public double PCPackRate
        {
            get { return pCPackRate; }
            set { pCPackRate = value; }
        }

        /// <summary>
        /// 强制控单结果
        /// </summary>
        public ControlPassEnum PCPass
        {
            get { return pCPass; }
            set { pCPass = value; }
        }

        /// <summary>
        /// 退货原订单Code
        /// </summary>
        public string RefundBoxCode
        {
            get { return refundBoxCode; }
            set { refundBoxCode = value; }
        }

        /// <summary>
        /// 订货安全天数
        /// </summary>
        public int SafeDays
        {
            get { return safeDays; }
            set { safeDays = value; }
        }

        /// <summary>
        /// 当前库存量
        /// </summary>
        public double StoreAmount
        {
            get { return storeAmount; }
            set { storeAmount = value; }
        }

        /// <summary>
        /// 子明细，这是一个ApplyBillSubDetailInfo类型的对象，对于配送业务的申请单
        /// 子明细即指具体配送门店和数量的明细。
        /// </summary>
        public IList SubDetails
        {
            get
            {
                // Creates an empty list on demand. Callers can therefore always add sub details,
                // and PurchTax can always iterate, even after SubDetails was set to null.
                if (subDetails == null)
                {
                    subDetails = new ArrayList();
                }
                return subDetails;
            }
            set { subDetails = value; }
        }

        /// <summary>
        /// 供应商列表
        /// </summary>
        public IList SuppList
        {
            get { return suppList; }
            set { suppList = value; }
        }

        /// <summary>
        /// 运输方
        /// </summary>
        public TrafficCorpInfo Traffic
        {
            get { return traffic; }
            set { traffic = value; }
        }
       

        /// <summary>
        /// 在途天数
        /// </summary>
        public int ComeDays
        {
            get { return comeDays; }
            set { comeDays = value; }
        }

        /// <summary>
        /// 在途量
        /// </summary>
        public double WayAmount
        {
            get { return wayAmount; }
            set { wayAmount = value; }
        }


        /// <summary>
        /// Receiving counter created by the constructor. InCounterCode and InCounterName read
        /// through it and have no setters.
        /// </summary>
        private CounterInfo inCounter;
        /// <summary>
        /// 入货柜组
        /// </summary>
        public CounterInfo InCounter
        {
            get { return inCounter; }
            set { inCounter = value; }
        }
        /// <summary>
        /// 入货柜组代码
        /// </summary>
        public string InCounterCode
        {
            // Read-only pass-through that needs InCounter to be non-null, which the constructor
            // provides.
            get { return this.InCounter.CounterCode; }
        }
        /// <summary>
        /// 入货柜组名称
        /// </summary>
        public string InCounterName
        {
            get { return this.InCounter.CounterName; }
        }

        private double befSaleAmount;
        /// <summary>
        /// 即时零售额(元)
        /// </summary>
        public double BefSaleAmount
        {
            get { return befSaleAmount; }
            set { befSaleAmount = value; }
        }

        private string sequenceID;
        /// <summary>
        /// 货号序号
        /// </summary>
        public string SequenceID
        {
            get { return sequenceID; }
            set { sequenceID = value; }
        }

        /// <summary>
        /// Inner goods id that SetGivenAmount compares against each gift's main goods id to decide
        /// which entries to rescale.
        /// </summary>
        private int insideID;
        /// <summary>
        /// 内码
        /// </summary>
        public int InsideID
        {
            get { return insideID; }
            set { insideID = value; }
        }

        private string contNumber;
        /// <summary>
        /// 合同号
        /// </summary>
        public string ContNumber
        {
            get { return contNumber; }
            set { contNumber = value; }
        }
        #endregion

        #region 外借属性定义区
        /// <summary>
        /// 运输方代码
        /// </summary>
        public string TrafficCode
        {
            // Reads and writes the current traffic object, so after Traffic is replaced these
            // values belong to the new object.
            get { return this.traffic.TrafficCode; }
            set { this.traffic.TrafficCode = value; }
        }
        /// <summary>
        /// 运输方名称
        /// </summary>
        public string TrafficName
        {
            get { return this.traffic.TrafficName; }
            set { this.traffic.TrafficName = value; }
        }
       
        /// <summary>
        /// 明细理由代码
        /// </summary>
        public string CauseCode
        {
            get { return this.Cause.CauseCode; }
            set { this.Cause.CauseCode = value; }
        }
        /// <summary>
        /// 明细理由名称
        /// </summary>
        public string CauseName
        {
            get { return this.Cause.CauseName; }
            set { this.Cause.CauseName = value; }
        }
        /// <summary>
        /// 货品代码
        /// </summary>
        public string GoodsCode
        {
            get { return this.Goods.GoodsCode; }
            set { this.Goods.GoodsCode = value; }
        }
        /// <summary>
        /// 货品编码
        /// </summary>
        public string GoodsNo
        {
            get { return this.Goods.GoodsNo; }
            set { this.Goods.GoodsNo = value; }
        }
        /// <summary>
        /// 货品名称
        /// </summary>
        public string GoodsName
        {
            get { return this.Goods.GoodsName; }
            set { this.Goods.GoodsName = value; }
        }
        /// <summary>
        /// 条形码
        /// </summary>
        public string GoodsBaseBarCode
        {
            // Goes two levels down, so Goods and Goods.BasePackBarCode must both be non-null.
            // GoodsSpec below has the same requirement.
            get { return this.Goods.BasePackBarCode.BarCode; }
            set { this.Goods.BasePackBarCode.BarCode = value; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string GoodsSpec
        {
            get { return this.Goods.BasePackBarCode.GoodsSpec; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public double Amount
        {
            // Rounds to 4 places on read, with midpoints away from zero; for example, 3.1234567
            // reads as 3.1235. The setter stores the raw value. Unlike OddAmount and WholeAmount,
            // setting Amount does not call SetGivenAmount, so gift quantities change only when one
            // of those setters or ReCalSubSums runs.
            get { return Math.Round(this.common.Amount, 4, MidpointRounding.AwayFromZero); }
            set { this.common.Amount = value;}
        }
        /// <summary>
        /// 单位换算关系
        /// </summary>
        public double UnitRate
        {
            get { return this.common.UnitRate; }
            set { this.common.UnitRate = value; }
        }
        /// <summary>
        /// 小单位数量
        /// </summary>
        public double OddAmount
        {
            get { return this.common.OddAmount; }
            // Stores the small-unit quantity and then refreshes gift quantities. SetGivenAmount
            // scales from common.Amount, not from this value, so the result depends on whatever
            // the common object holds as Amount at that moment.
            set { this.common.OddAmount = value; this.SetGivenAmount(); }
        }
        /// <summary>
        /// 小单位代码
        /// </summary>
        public string OddUnit
        {
            get { return this.common.OddUnit;}
            set { this.common.OddUnit = value; }
        }
        /// <summary>
        /// 整箱单位代码
        /// </summary>
        public string WholeUnit
        {
            get { return this.common.WholeUnit; }
            set { this.common.WholeUnit = value; }
        }
        /// <summary>
        /// 整箱单位数量
        /// </summary>
        public int WholeAmount
        {
            get { return this.common.WholeAmount; }
            // Same gift refresh as OddAmount, after storing the whole-case count.
            set { this.common.WholeAmount = value; this.SetGivenAmount(); }
        }
        /// <summary>
        /// 采购额
        /// </summary>
        public double PurchMoney
        {
            // Money reads round to 2 places, away from zero. The stored value stays unrounded
            // unless it came from ReCalSubSums, which stores it already rounded.
            get { return Math.Round(this.common.PurchMoney, 2, MidpointRounding.AwayFromZero ); }
            set { this.common.PurchMoney = value; }
        }
        /// <summary>
        /// 不含税采购额（Amount * 不含税采购价）
        /// </summary>
        public double PurchMoneyExTax
        {
            get { return this.common.PurchMoneyExTax; }
            set { this.common.PurchMoneyExTax = value; }
        }
        /// <summary>
        /// 采购价
        /// </summary>
        public double PurchPrice
        {
            get { return Math.Round(this.common.PurchPrice, 4, MidpointRounding.AwayFromZero); }
            set { this.common.PurchPrice = value; }
        }
        /// <summary>
        /// 不含税采购价
        /// </summary>
        public double PurchPriceExTax
        {
            get { return this.common.PurchPriceExTax; }
            set { this.common.PurchPriceExTax = value; }
        }
        /// <summary>
        /// 采购税额
        /// </summary>
        public double PurchTax
        {
            get { 
                // Read-only; with no goods object the tax is 0. Goods managed by store use the
                // line's own tax, rounded to 2 places.
                if (goods == null) return 0;
                if (goods.ManagerMode == GoodsManagerMode.ByStore) //单店
                {
                    return Math.Round(this.common.PurchTax, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // For other management modes the tax is the sum of the sub details' taxes,
                    // each rounded to 2 places before adding. This can differ from rounding the
                    // total: taxes of 0.004 and 0.004 give 0 + 0 = 0, where rounding 0.008 would
                    // give 0.01. An empty SubDetails list gives 0.
                    double sumPurchTax = 0;
                    //多点
                    foreach (ApplyBillSubDetailInfo abs in this.SubDetails)
                    {
                        sumPurchTax = sumPurchTax + Math.Round(abs.CSMCommon.PurchTax, 2, MidpointRounding.AwayFromZero);
                    }
                    return sumPurchTax;
                }
            }
        }
        /// <summary>
        /// 采购税率
        /// </summary>
        public double PurchTaxRate
        {
            get { return Math.Round(this.common.PurchTaxRate,2,MidpointRounding.AwayFromZero); }
            set { this.common.PurchTaxRate = value; }
        }
        /// <summary>
        /// 零售额
        /// </summary>
        public double SaleMoney
        {
            // Reads and writes the common object's SaleMoeny member as spelled there.
            get { return Math.Round(this.common.SaleMoeny,2, MidpointRounding.AwayFromZero); }
            set { this.common.SaleMoeny = value; }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public double SalePrice
        {
            get { return Math.Round(this.common.SalePrice,4, MidpointRounding.AwayFromZero); }
            set { this.common.SalePrice = value; }
        }
        /// <summary>
        /// 零售税率
        /// </summary>
        public double SaleTaxRate
        {
            get { return this.common.SaleTaxRate; }
            set { this.common.SaleTaxRate = value; }
        }
        /// <summary>
        /// 毛利率
        /// </summary>
        public double GrossMargin
        {
            get { return this.common.GrossRate; }
            set { this.common.GrossRate = value; }
        }
        /// <summary>
        /// Plain fields on the line, not tied to any node object, unlike the bill header, where
        /// InDeptCode writes through InDept.
        /// </summary>
        private string inDeptCode;
        /// <summary>
        /// 客户部门代码
        /// </summary>
        public string InDeptCode
        {
            get { return this.inDeptCode; }
            set { this.inDeptCode = value; }
        }
        private string inDeptName;
        /// <summary>
        /// 客户部门名称
        /// </summary>
        public string InDeptName
        {
            get { return this.inDeptName; }
            set { this.inDeptName = value; }
        }
        private bool inDeptIsConterManager;
        /// <summary>
        /// 客户部门是否柜组管理
        /// </summary>
        public bool InDeptIsConterManager
        {
            get { return this.inDeptIsConterManager; }
            set { this.inDeptIsConterManager = value; }
        }
        /// <summary>
        /// 配送中心代码
        /// </summary>
        public string OutDcCode
        {
            // Reads the distribution node whatever the bill type, unlike OutCode, which switches
            // to the supplier for purchase lines.
            get { return this.outDept.Code; }
        }
        /// <summary>
        /// 配送中心名称
        /// </summary>
        public string OutDcName
        {
            get { return this.outDept.Name; }
        }
        #endregion

        #region public method
        /// <summary>
        /// 重新计算子申请单（零售额，采购额等）
        /// </summary>
        public void ReCalSubSums()
        {
            // Rebuilds this line's totals from its per-store sub details. It sums quantity,
            // purchase money with and without tax, and sale money, rounds the money sums to 2
            // places once after adding, and stores the quantity unrounded. For example, sub
            // details with amounts 4 and 6 and purchase money 10.004 and 5.003 give Amount 10 and
            // PurchMoney Round(15.007, 2) = 15.01. The final SetGivenAmount call then rescales
            // gifts from the new total, so it must come after the assignment to Common.Amount.
            double amount = 0; //数量赋0
            double purMoney = 0; //采购额
            double purMoneyExTax = 0; //不含税采购额
            double saleMoney = 0; //零售额

            // Reads the field, not the SubDetails property, so a null list returns without
            // touching totals or gifts. An empty list writes zeros to all four totals.
            if (this.subDetails == null)
                return; //子申请单为空则退出
                

            // Each element is cast to ApplyBillSubDetailInfo; an element of any other type throws
            // InvalidCastException.
            foreach (ApplyBillSubDetailInfo subItem in subDetails)
            {
                amount += subItem.Amount;
               
                purMoney += subItem.PurchMoney;
                purMoneyExTax += subItem.PurchMoneyExTax;
                saleMoney += subItem.SaleMoney;
            }

            //重新赋值相关明细主统计表
            this.Common.Amount = amount;
          
            this.Common.PurchMoney = Math.Round(purMoney, 2, MidpointRounding.AwayFromZero);
            this.Common.PurchMoneyExTax = Math.Round(purMoneyExTax, 2, MidpointRounding.AwayFromZero);
            this.Common.SaleMoeny = Math.Round(saleMoney, 2, MidpointRounding.AwayFromZero);

            //重算订/送/退货 量后刷新已经定的赠品和赠品信息
            SetGivenAmount();
        }
        #endregion
        #region 外部使用的属性
        private IList goodsList;
        /// <summary>
        /// 货品列表
        /// </summary>
        public IList GoodsList
        {
            get { return this.goodsList; }
            set { this.goodsList = value; }
        }

        private string billNumber;
        /// <summary>
        /// 定单单据号
        /// </summary>
        public string BillNumber
        {
            get { return this.billNumber; }
            set { this.billNumber = value; }
        }

        private string buildDeptCode;
        /// <summary>
        /// 生成部门代码
        /// </summary>
        public string BuildDeptCode
        {
            get { return this.buildDeptCode; }
            set { this.buildDeptCode = value; }
        }

        /// <summary>
        /// The TI and HI values feed TrayAmount, whose pallet divisor is their product times the
        /// unit rate.
        /// </summary>
        private int tiValue; 
        /// <summary>
        /// 库存货号TI值
        /// </summary>
        public int TIValue
        {
            get { return this.tiValue; }
            set { this.tiValue = value; }
        }

        private int hiValue; 
        /// <summary>
        /// 库存货号HI值
        /// </summary>
        public int HIValue
        {
            get { return this.hiValue; }
            set { this.hiValue = value; }
        }

        /// <summary>
        /// 托盘量
        /// </summary>
        public double TrayAmount
        {
            get
            {
                // Returns 0 when TI, HI or the unit rate is 0, which keeps the division below from
                // dividing by zero. For example, Amount 240 with TI 4, HI 5 and UnitRate 6 gives
                // 240 / (4 × 5 × 6) = 2 pallets. The result is not rounded, so an Amount of 250
                // gives about 2.08.
                if (this.TIValue * this.HIValue == 0 || this.Common.UnitRate == 0)
                {
                    return 0;
                }
                else
                {
                    //托盘量=数量/(TI*HI*单位换算关系)
                    return this.Common.Amount / (this.TIValue * this.HIValue * this.Common.UnitRate);
                }
            }
        }

        private bool isSignDtoP;
        /// <summary>
        /// 是否转配送标志(直送签标志)
        /// </summary>
        public bool IsSignDtoP
        {
            get { return this.isSignDtoP; }
            set { this.isSignDtoP = value; }
        }

        /// <summary>
        /// 提供的外部属性
        /// </summary>
        public string OutCode
        {
            get {
                // Purchase lines report the supplier's code. Every other bill type, including
                // Distribution, reports the distribution node's code. OutName below makes the same
                // choice.
                if (billType == ApplyBillTypeEnum.Purch) return this.outSupp.SupplierCode; else return this.outDept.Code;
            }
        }

        public string OutName
        {
            get
            {
                if (billType == ApplyBillTypeEnum.Purch) return this.outSupp.SupplierName; else return this.outDept.Name;
            }
        }

        /// <summary>
        /// 单据类型的中文描述
        /// </summary>
        public string BillTypeAlias
        {
            get
            {
                // Any type other than Purch gets the distribution label here. The bill header's
                // AppTypeAlias instead has a separate label for PurAndDist and an empty string for
                // unknown values.
                if (this.BillType == ApplyBillTypeEnum.Purch) return "采购"; else return "配送";
            }
        }

        private bool isCustomerPrice;
        /// <summary>
        /// 是否特殊采购价
        /// </summary>
        public bool IsCustomerPrice
        {
            get { return this.isCustomerPrice; }
            set { this.isCustomerPrice = value; }
        }

        private string validityDate;
        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidityDate
        {
            get { return this.validityDate; }
            set { this.validityDate = value; }
        }

        private string lessonCategoryCode;
        /// <summary>
        /// 课类代码
        /// </summary>
        public string LessonCategoryCode
        {
            get { return this.lessonCategoryCode; }
            set { this.lessonCategoryCode = value; }
        }

        private string directSuppCode;
        /// <summary>
        /// 直送签对应的供应商代码
        /// </summary>
        public string DirectSuppCode
        {
            get { return this.directSuppCode; }
            set { this.directSuppCode = value; }
        }

        private double saleAmount7;
        /// <summary>
        /// 系统计算的7天截止到营业日的销售量
        /// </summary>
        public double SaleAmount7
        {
            get { return this.saleAmount7; }
            set { this.saleAmount7 = value; }
        }

        private double saleAmount30;
        /// <summary>
        /// 系统计算的30天截止到营业日的销售量
        /// </summary>
        public double SaleAmount30
        {
            get { return this.saleAmount30; }
            set { this.saleAmount30 = value; }
        }

        private double distStockAmount;
        /// <summary>
        /// 配送可差异企划量
        /// </summary>
        public double DistStockAmount
        {
            get { return this.distStockAmount; }
            set { this.distStockAmount = value; }
        }

        /// <summary>
        /// 采购供应商价格
        /// </summary>
        private double suppPrice;

        public double SuppPrice
        {
            get { return this.suppPrice; }
            set { this.suppPrice = value; }
        }


        #endregion
    }
}
