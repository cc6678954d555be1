/*
 * Holds the header of an apply bill on top of BaseOrderBillInfo: its type and category, client
 * department and counter, order properties, supplier and distribution-center codes, related bill
 * numbers, and the list of detail lines. The constructor creates the department, counter and
 * order-property objects that the pass-through properties read and write. Dates are kept as
 * eight-digit yyyyMMdd strings, and DeliverDateAlias and ValidityDateAlias convert them to and
 * from DateTime. Alias properties turn the type and category enums into display text.
 */
using System;
using System.Collections.Generic;
using Galvilix.Model.MDM;
using System.Collections;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 申请单类
    /// </summary>
    [Serializable]
    public class ApplyBillInfo : BaseOrderBillInfo
    {
        #region 内部变量定义
        private bool isSelect; //是单列表时候，选择条码打印数据量时，用作标识的
        /// <summary>
        /// Chooses the label returned by AppTypeAlias. Detail lines carry their own BillType, which
        /// this header does not set.
        /// </summary>
        private ApplyBillTypeEnum appType; //申请单类型：采购，配送
        private OrderBillCateEnum billCate; //申请单类别：正常，退货
        /// <summary>
        /// Not created by the constructor, so Details is null until a list is assigned.
        /// </summary>
        private IList details; //申请单子明细
        /// <summary>
        /// Stored as a yyyyMMdd string; DeliverDateAlias gives the DateTime view of it.
        /// </summary>
        private string deliverDate; //期望到货日期
        private NodeInfo inDept; //客户部门
        /// <summary>
        /// Backing object for InCounterCode and InCounterName. Unlike on the detail line, both of
        /// those have setters that write into this object.
        /// </summary>
        private CounterInfo inCounter; //客户柜组
        private OrderPropertyInfo orderProp; //订单属性
        private double stockMoney; //库存额
        private bool isReadyMoney; //是否准备金
        private bool isDtoPDept; //转配送标志(直送签标志)
        private string validityDate; //有效期
        private string supplierCode; //供应商代码
        private string supplierName; //供应商名称
        private string dCCode; //配送中心代码
        private string dCName; //配送中心名称
        private string purchOrderBillNumber; //配送采购订单号
        private string contractNumber; //合同号
        private string distOrderBillNumber; //配送单据号
        /// <summary>
        /// The transport name and code are plain strings here, while the detail line's TrafficCode
        /// and TrafficName write into a TrafficCorpInfo object.
        /// </summary>
        private string trafficName; //运输方名称
        private string trafficCode; //运输方编码
        /// <summary>
        /// Kept as an int here, while the detail line's DirectSign is a bool.
        /// </summary>
        private int directSign; //直送签
        private string directDeptCode; //直送点菜的部门编码
        private string refundBoxDate; //退货箱备查账日期
        private string refundBoxNum; //退货箱备查账内部编码
        private string applyBillNum; //申请单内部编号
        private string applyTime; //申请单保存时间
        private int printTime; //打印申请单时间
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ApplyBillInfo()
        {
            // These three objects back InDeptCode, InDeptName, InCounterCode, InCounterName and
            // OrderPropName, which dereference them without null checks. Replacing one with null
            // makes those properties throw NullReferenceException.
            this.InDept = new NodeInfo();
            this.InCounter = new CounterInfo();
            this.OrderProp = new OrderPropertyInfo();
        }
        #endregion
        #region 内部属性定义
        /// <summary>
        /// 打印用
        /// </summary>
        public bool IsSelect
        {
            get { return isSelect; }
            set { isSelect = value; }
        }
        /// <summary>
        /// 申请单类型：采购，配送
        /// </summary>
        public ApplyBillTypeEnum AppType
        {
            get { return appType; }
            set { appType = value; }
        }
        /// <summary>
        /// 申请单类别：正常，退货
        /// </summary>
        public OrderBillCateEnum BillCate
        {
            get { return billCate; }
            set { billCate = value; }
        }
        /// <summary>
        /// 申请单子明细
        /// </summary>
        public IList Details
        {
            get { return details; }
            set { details = value; }
        }
        /// <summary>
        /// 期望到货日
        /// </summary>
        public string DeliverDate
        {
            get { return deliverDate; }
            set { deliverDate = value; }
        }
        /// <summary>
        /// 客户部门
        /// </summary>
        public NodeInfo InDept
        {
            get { return inDept; }
            set { inDept = value; }
        }
        /// <summary>
        /// 客户柜组
        /// </summary>
        public CounterInfo InCounter
        {
            get { return inCounter; }
            set { inCounter = value; }
        }
        /// <summary>
        /// 订单属性
        /// </summary>
        public OrderPropertyInfo OrderProp
        {
            get { return orderProp; }
            set { orderProp = value; }
        }
        /// <summary>
        /// 库存额
        /// </summary>
        public double StockMoney
        {
            get { return stockMoney; }
            set { stockMoney = value; }
        }
        /// <summary>
        /// 是否准备金
        /// </summary>
        public bool IsReadyMoney
        {
            get { return isReadyMoney; }
            set { isReadyMoney = value; }
        }
        /// <summary>
        /// 是否转配送标志(直送签标志)
        /// </summary>
        public bool IsDtoPDept
        {
            get { return isDtoPDept; }
            set { isDtoPDept = value; }
        }
        #endregion 
        #region 外借属性定义区
        #region 直借类型的属性只读
        /// <summary>
        /// 申请单类型描述
        /// </summary>
        public string AppTypeAlias
        {
            get
            {
                // Maps each of the three bill types to its label. Any other value gives an empty
                // string rather than an exception.
                switch (this.AppType)
                {
                    case ApplyBillTypeEnum.Purch:
                        return "采购";
                    case ApplyBillTypeEnum.Distribution:
                        return "配送";
                    case ApplyBillTypeEnum.PurAndDist:
                        return "采购和配送";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// 订单属性名称
        /// </summary>
        public string OrderPropName
        {
            // Read-only, and depends on OrderProp being non-null.
            get { return this.OrderProp.OrderPropName; }
        }
        /// <summary>
        /// 申请单类别描述
        /// </summary>
        public string BillCateAlias
        {
            get {
                // Normal and Refund map to labels; any other category gives an empty string.
                switch (this.BillCate)
                {
                    case OrderBillCateEnum.Normal:
                        return "正常";
                    case OrderBillCateEnum.Refund:
                        return "退货";
                    default:
                        return string.Empty;
                }
            }
        }
        #endregion
        #region 属性借用属性
        #region 申请的客户方信息
        /// <summary>
        /// 客户部门代码
        /// </summary>
        public string InDeptCode
        {
            // Reads and writes the Code and Name of whichever InDept object is current. The detail
            // line instead keeps its own InDeptCode field.
            get { return this.InDept.Code; }
            set { this.InDept.Code = value; }
        }
        /// <summary>
        /// 客户部门名称
        /// </summary>        
        public string InDeptName
        {
            get { return this.InDept.Name; }
            set { this.InDept.Name = value; }
        }
        /// <summary>
        /// 客户柜组代码
        /// </summary>
        public string InCounterCode
        {
            get { return this.InCounter.CounterCode; }
            set { this.InCounter.CounterCode = value; }
        }
        /// <summary>
        /// 客户柜组名称
        /// </summary>
        public string InCounterName
        {
            get { return this.InCounter.CounterName; }
            set { this.InCounter.CounterName = value; }
        }
        /// <summary>
        /// 期望到货日
        /// </summary>
        public DateTime DeliverDateAlias
        {
            get {
                // Reading has a side effect: an empty or null DeliverDate is replaced by
                // "00010101", which parses to DateTime.MinValue and stays in the field for later
                // reads and serialization. Any non-empty value that is not exactly eight digits in
                // yyyyMMdd form makes ParseExact throw FormatException. The null format provider
                // means the current culture is used.
                if (String.IsNullOrEmpty(this.DeliverDate))
                {
                    this.DeliverDate = "00010101";
                }
                return DateTime.ParseExact(this.DeliverDate, "yyyyMMdd", null);
            }
            // Writes the date as eight digits of year, month and day and drops the time of day, so
            // a value read back has midnight as its time.
            set { this.DeliverDate = value.ToString("yyyyMMdd"); }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidityDate
        {
            get { return this.validityDate; }
            set { this.validityDate = value; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime ValidityDateAlias
        {
            get {
                // Same pattern as DeliverDateAlias: an empty ValidityDate is overwritten with
                // "00010101" and read as DateTime.MinValue, and other malformed strings throw
                // FormatException.
                if (String.IsNullOrEmpty(this.ValidityDate))
                {
                    this.ValidityDate = "00010101";
                }
                return DateTime.ParseExact(this.ValidityDate, "yyyyMMdd", null); 
            }
            // Stores only the date part, as yyyyMMdd.
            set { this.ValidityDate = value.ToString("yyyyMMdd"); }
        }
        /// <summary>
        /// 供应商代码
        /// </summary>
        public string SupplierCode
        {
            get { return this.supplierCode; }
            set { this.supplierCode = value; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return this.supplierName; }
            set { this.supplierName = value; }
        }
        /// <summary>
        /// 配送中心代码
        /// </summary>
        public string DCCode
        {
            get { return this.dCCode; }
            set { this.dCCode = value; }
        }
        /// <summary>
        /// 配送中心名称
        /// </summary>
        public string DCName
        {
            get { return this.dCName; }
            set { this.dCName = value; }
        }
        #endregion
        #region 单据关系
        /// <summary>
        /// 配送采购订单号
        /// </summary>
        public string PurchOrderBillNumber
        {
            get { return purchOrderBillNumber; }
            set { purchOrderBillNumber = value; }
        }
        /// <summary>
        /// 合同号
        /// </summary>
        public string ContractNumber
        {
            get { return this.contractNumber; }
            set { this.contractNumber = value; }
        }
        /// <summary>
        /// 配送单据号（采购订单中的直送线）
        /// </summary>
        public string DistOrderBillNumber
        {
            get { return this.distOrderBillNumber; }
            set { this.distOrderBillNumber = value; }
        }
        #endregion
        #region 其他属性
        /// <summary>
        /// 运输方名称
        /// </summary>
        public string TrafficName
        {
            get { return this.trafficName; }
            set { this.trafficName = value; }
        }
        /// <summary>
        /// 运输方编码
        /// </summary>
        public string TrafficCode
        {
            get { return this.trafficCode; }
            set { this.trafficCode = value; }
        }
        /// <summary>
        /// 直送签 - 存储访问量值
        /// </summary>
        public int DirectSign
        {
            get { return directSign; }
            set { directSign = value; }
        }
        /// <summary>
        /// 直送点菜的部门编码
        /// </summary>
        public string DirectDeptCode
        {
            get { return directDeptCode; }
            set { directDeptCode = value; }
        }
        /// <summary>
        /// 退货箱备查账日期
        /// </summary>
        public string RefundBoxDate
        {
            get { return refundBoxDate; }
            set { refundBoxDate = value; }
        }
        /// <summary>
        /// 退货箱备查账内部编码
        /// </summary>
        public string RefundBoxNum
        {
            get { return refundBoxNum; }
            set { refundBoxNum = value; }
        }
        /// <summary>
        /// 申请单内部编号
        /// </summary>
        public string ApplyBillNum
        {
            get { return applyBillNum; }
            set { applyBillNum = value; }
        }
        /// <summary>
        /// 申请单保存时间 - 后台使用，其他地方勿用
        /// </summary>
        public string ApplyTime
        {
            get { return applyTime; }
            set { applyTime = value; }
        }

        /// <summary>
        /// 打印申请单时间(交货单) - 全局打印逻辑判断
        /// </summary>
        public int PrintTime
        {
            get { return printTime; }
            set { printTime = value; }
        }
        #endregion
        #endregion
        #endregion
    }
}
