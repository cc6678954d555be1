using System;
using System.Collections.Generic;
using Galvilix.Model.MDM;
using Galvilix.Model.CSM;
using System.ComponentModel;
namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 配送团购单表头信息类
    /// </summary>
    [Serializable]
    public class DistGroupBillInfo
    {
        /// <summary>
        /// Header of a distribution group-purchase bill. The constructor fills every reference
        /// field except billList, so the pass-through code and name properties work on a new
        /// instance. Assigning null to BuildDept, BuildMan, Customer, DmDC or AuditedMan makes the
        /// matching pass-throughs throw NullReferenceException.
        /// </summary>
        private NodeInfo buildDept;
        private string billNumber;
        private string buildDate;
        private EmployeeInfo buildMan;
        private string linkManName;
        private string linkManPhone;
        private StoreCustomersInfo customer;
        /// <summary>
        /// Kept on this bill, unlike the customer contact name, which DLinkManName reads from
        /// Customer.
        /// </summary>
        private string cLinkManPhone;
        private string dvName;
        private DvCardTypeEnum dvCardType;
        private string dvCardId;
        /// <summary>
        /// 0 reads as 男 and every other value as 女 (see DvSexAlis), so a new bill defaults to 男.
        /// </summary>
        private int dvSex;
        private string dvPhone;
        /// <summary>
        /// Combined stamp of 14 characters, yyyyMMddHHmmss. DmMayDateUI reads characters 0-7 and
        /// DmMaytimeUI reads characters 8-13.
        /// </summary>
        private string dmMayTime;
        /// <summary>
        /// Both initializers take the clock before the constructor body runs. Afterwards only the
        /// DmMaytimeUI and DmMayDateUI setters update these fields; a direct write through
        /// DmMayTime leaves them unchanged.
        /// </summary>
        private string dmMaytTime = DateTime.Now.ToString("HHmmss");
        private string dmMayDate = DateTime.Now.ToString("yyyyMMdd");
        private NodeInfo dmDC;
        private bool isAudited;
        private string auditedDate;
        private EmployeeInfo auditedMan;
        /// <summary>
        /// Not initialized: BillList is null until assigned.
        /// </summary>
        private IList<DistGroupDetailInfo> billList;
        private bool isNew;
       
        public DistGroupBillInfo()
        {
            this.buildDept = new NodeInfo();
            this.billNumber = "";
            this.buildDate = "";
            this.buildMan = new EmployeeInfo();
            this.linkManName = "";
            this.linkManPhone = "";
            this.customer = new StoreCustomersInfo();
            this.dvName = "";
            this.dvCardId = "";
            this.dvPhone = "";
            // Reads DateTime.Now separately from the field initializers. If the second changes in
            // between, dmMayTime can disagree with dmMaytTime and dmMayDate.
            this.dmMayTime = DateTime.Now.ToString("yyyyMMddHHmmss");
            this.auditedDate = "";
            this.dmDC = new NodeInfo();
            this.auditedMan = new EmployeeInfo();
            this.cLinkManPhone = "";
            // IdentityCard is 0, the same value the field holds by default.
            this.dvCardType = DvCardTypeEnum.IdentityCard;
        }
 
        /// <summary>
        /// 申请查询人信息
        /// </summary>
        public NodeInfo BuildDept
        {
            get { return buildDept; }
            set { buildDept = value; }
        }

        /// <summary>
        /// 申请查询人代码
        /// </summary>
        public string BuildDeptCode
        {
            get { return this.BuildDept.Code; }
            set { this.BuildDept.Code = value; }        }

        /// <summary>
        /// 申请查询人名称
        /// </summary>
        public string BuildDeptName
        {
            get { return this.BuildDept.Name; }
            set { this.BuildDept.Name = value; }        }
        
        /// <summary>
        /// 配送团购单单号
        /// </summary>
        public string BillNumber
        {
            get { return billNumber; }
            set { billNumber = value; }
        }
        /// <summary>
        /// 申请日期
        /// </summary>
        public string BuildDate
        {
            get { return buildDate; }
            set { buildDate = value; }
        }
        /// <summary>
        /// 订货员信息
        /// </summary>
        public EmployeeInfo BuildMan
        {
            get { return buildMan; }
            set { buildMan = value; }
        }
        /// <summary>
        /// 订货员代码
        /// </summary>
        public string BuildManCode
        {
            get { return this.BuildMan.EmployeeCode; }
            set { this.BuildMan.EmployeeCode = value; }
        }
        /// <summary>
        /// 订货员名称
        /// </summary>
        public string BuildManName
        {
            get { return this.BuildMan.EmployeeName; }
            set { this.BuildMan.EmployeeName = value; }
        }

        /// <summary>
        /// 供应商联系人
        /// </summary>
        public string LinkManName
        {
            get { return linkManName; }
            set { linkManName = value; }
        }
        /// <summary>
        /// 供应商联系人电话
        /// </summary>
        public string LinkManPhone
        {
            get { return linkManPhone; }
            set { linkManPhone = value; }
        }

        /// <summary>
        /// 客户信息
        /// </summary>
        public StoreCustomersInfo Customer
        {
            get { return customer;}
            set { customer = value;}
        }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerCode
        {
            // Code, name and contact name live on the StoreCustomersInfo object. When one customer
            // object is assigned to two bills, an edit made through either bill shows on both.
            get { return this.Customer.CustomerCode; }
            set { this.Customer.CustomerCode = value; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            get { return this.Customer.CustomerName; }
            set { this.Customer.CustomerName = value; }
        }
        /// <summary>
        /// 客户联系人
        /// </summary>
        public string DLinkManName
        {
            get { return this.Customer.LinkManName; }
            set { this.Customer.LinkManName = value; }
        }
        /// <summary>
        /// 客户联系人电话
        /// </summary>
        public string CLinkManPhone
        {
            get { return cLinkManPhone; }
            set { cLinkManPhone = value; }
        }
        /// <summary>
        /// 送货客户名称
        /// </summary>
        public string DvName
        {
            get { return dvName; }
            set { dvName = value; }
        }
        /// <summary>
        /// 送货客户证件类型
        /// </summary>
        public DvCardTypeEnum DvCardType
        {
            get { return dvCardType; }
            set { dvCardType = value; }
        }
        /// <summary>
        /// 送货客户证件类型
        /// </summary>
        public virtual int DvCardTypeAlias
        {
            // The int is cast without a range check. Any value is stored, and one outside 0-4
            // becomes an unnamed DvCardTypeEnum value. Round-trips depend on the numbers fixed in
            // DvCardTypeEnum. The property is virtual, so a subclass may change the mapping.
            get { return (int)this.dvCardType; }
            set { this.dvCardType = ((DvCardTypeEnum)value); }
        }
        /// <summary>
        /// 送货客户证件号
        /// </summary>
        public string DvCardId
        {
            get { return dvCardId; }
            set { dvCardId = value; }
        }
        /// <summary>
        /// 送货客户性别
        /// </summary>
        public int DvSex
        {
            get { return dvSex; }
            set { dvSex = value; }
        }
        /// <summary>
        /// 送货客户性别
        /// </summary>
        public string DvSexAlis
        {
            get
            {
                // Only 0 reads as 男; 1 and any other number read as 女.
                if (this.DvSex == 0)
                {
                    return "男";
                }
                else
                {
                    return "女";
                }
            }
            set
            {
                // Exact, case- and whitespace-sensitive comparison. Null, empty or any other text
                // stores 1.
                if (value == "男")
                {
                    this.DvSex = 0;
                }
                else
                {
                    this.DvSex = 1;
                }
            }
        }
        /// <summary>
        /// 送货客户电话
        /// </summary>
        public string DvPhone
        {
            get { return dvPhone; }
            set { dvPhone = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string DmMayTime
        {
            get { return dmMayTime; }
            set { dmMayTime = value; }
        }
        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime DmMayDateUI
        {
            get
            {
                // An empty DmMayTime is not written back. Each read then returns the current
                // clock, including its time of day. A parsed value is a date at midnight.
                if (!string.IsNullOrEmpty(DmMayTime))
                {
                    // Needs at least eight characters and a valid yyyyMMdd prefix. Shorter strings
                    // throw ArgumentOutOfRangeException, and invalid digits throw FormatException.
                    return DateTime.ParseExact(this.DmMayTime.Substring(0, 8), "yyyyMMdd", null);
                }
                return DateTime.Now;
            }
            set
            {
                // Keeps the existing time half by reading DmMaytimeUI before dmMayTime is
                // replaced. If DmMayTime was empty, the current clock time is used instead.
                // Example: with a time half of "093015", setting date D stores D + "093015".
                dmMayTime = value.ToString("yyyyMMdd") + DmMaytimeUI.ToString("HHmmss");
                dmMayDate = value.ToString("yyyyMMdd");
            }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime DmMaytimeUI
        {
            get
            {
                if (!string.IsNullOrEmpty(DmMayTime))
                {
                    // Requires all 14 characters; a value holding only the date part throws
                    // ArgumentOutOfRangeException. The format has no date, so ParseExact places
                    // the parsed time on today's date, and only the time of day is meaningful.
                    return DateTime.ParseExact(this.DmMayTime.Substring(8, 6), "HHmmss", null);
                }
                return DateTime.Now;
            }
            set
            {
                // Keeps the existing date half through DmMayDateUI; when DmMayTime is empty, that
                // half becomes today. Example: setting 14:30:05 on a stamp whose date half is D
                // stores D + "143005".
                dmMayTime = DmMayDateUI.ToString("yyyyMMdd") + value.ToString("HHmmss");
                dmMaytTime = value.ToString("HHmmss");
            }
        }
        /// <summary>
        /// 配送中心信息
        /// </summary>
        public NodeInfo DmDC
        {
            get { return dmDC; }
            set { dmDC = value; }
        }
        /// <summary>
        /// 配送中心代码
        /// </summary>
        public string DmDCCode
        {
            get { return this.DmDC.Code; }
            set { this.DmDC.Code = value; }
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsAudited
        {
            // Not tied to AuditedDate or AuditedMan here; each is set on its own.
            get { return isAudited; }
            set { isAudited = value; }
        }
       /// <summary>
        /// 审核日期
        /// </summary>
        public string AuditedDate
        {
            get { return auditedDate; }
            set { auditedDate = value; }
        }
        /// <summary>
        /// 审核人信息
        /// </summary>
        public EmployeeInfo AuditedMan
        {
            get { return auditedMan; }
            set { auditedMan = value; }
        }
        /// <summary>
        /// 审核人代码
        /// </summary>
        public string AuditedManCode
        {
            get { return this.AuditedMan.EmployeeCode; }
            set { this.AuditedMan.EmployeeCode = value; }
        }
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string AuditedManName
        {
            get { return this.AuditedMan.EmployeeName; }
            set { this.AuditedMan.EmployeeName = value; }
        }

         /// <summary>
        /// 配送团购单明细
        /// </summary>
        public IList<DistGroupDetailInfo> BillList
        {
            // Returns the stored reference; callers adding rows change this bill's list directly.
            get { return billList; }
            set { billList = value; }
        }
         /// <summary>
        /// 是否新看
        /// </summary>
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }
        
    }
    /// <summary>
    /// 组织模式
    /// </summary>
    public enum AppModeEnum
    {
        /// <summary>
        /// InputGoods is 0, so an unset field of this type reads as InputGoods.
        /// </summary>
        InputGoods = 0,
        ReinforceGoods = 1
    }
    /// <summary>
    /// 单据状态
    /// </summary>
    public enum ApplyBillStateEnum
    {
        /// <summary>
        /// 未保存
        /// </summary>
        NotSubmit = 0,
        /// <summary>
        /// 已经保存
        /// </summary>
        Submit = 1
    }
    /// <summary>
    /// 申请单据类型
    /// </summary>
    public enum ApplyBillTypeEnum
    {
        /// <summary>
        /// 采购
        /// </summary>
        [Description("采购")]
        Purch = 0,
        /// <summary>
        /// 配送
        /// </summary>
        [Description("配送")]
        Distribution = 1,
        /// <summary>
        /// 采购和配送
        /// </summary>
        [Description("采购和配送")]
        PurAndDist = 2
    }
    /// <summary>
    /// 申请类型
    /// </summary>
    public enum ApplyTypeEnum
    {
        /// <summary>
        /// 采购
        /// </summary>
        [Description("采购")]
        Stock = 0,
        /// <summary>
        /// 配送
        /// </summary>
        [Description("配送")]
        Distrubution = 1
    }
    /// <summary>
    /// 权限控制方式
    /// </summary>
    public enum AControlTypeEnum
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [Description(" ")]
        None = -1,
        /// <summary>
        /// 禁止订货
        /// </summary>
        [Description("禁止订货")]
        ForbidOrder = 0,
        /// <summary>
        /// 限制订货数量
        /// </summary>
        [Description("限订货数量")]
        LimitOrderAmount = 1,
       
        /// <summary>
        /// 限制可销天数
        /// </summary>
        [Description("限可销天数")]
        LimitSaleDays = 2,
       
        /// <summary>
        /// 限制库存数量
        /// </summary>
        [Description("限库存数量")]
        LimitStockAmount = 3,
        

        /// <summary>
        /// 限制当天订货数量
        /// </summary>
        [Description("限当天订货数量")]
        LimitCurDayOrdAmount = 4
        
    }

    /// <summary>
    /// 权限类型
    /// </summary>
    public enum CControlTypeEnum
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [Description(" ")]
        None = -1,
        /// <summary>
        /// 允许申请
        /// </summary>
        [Description("允许申请")]
        AllowApply = 0,
        /// <summary>
        /// 禁止申请
        /// </summary>
        [Description("不允许申请")]
        NotAllowApply = 1
    }

    /// <summary>
    /// 控制区域
    /// </summary>
    public enum ControlAreaEnum
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [Description(" ")]
        None = -1,
        /// <summary>
        /// 门店
        /// </summary>
        [Description("门店")]
        Store = 0,
        /// <summary>
        /// 配送中心
        /// </summary>
        [Description("配送中心")]
        DC = 1,
        /// <summary>
        /// 订货中心
        /// </summary>
        [Description("订单中心")]
        OrderCenter = 2,
        /// <summary>
        /// 所有
        /// </summary>
        [Description("所有")]
        All = 3
    }
    /// <summary>
    /// 控制方式
    /// </summary>
    public enum ControlModeEnum
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [Description(" ")]
        None = -1,
        /// <summary>
        /// 控制
        /// </summary>
        [Description("控制")]
        Control = 0,
        /// <summary>
        /// 警告
        /// </summary>
        [Description("警告")]
        Warning = 1
    }
    /// <summary>
    /// 控制进货方式
    /// </summary>
    public enum ControlPassEnum
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [Description(" ")]
        None = -1,
        /// <summary>
        /// 供应商直接进货
        /// </summary>
        [Description("从供应商进货")]
        Supp = 0,
        /// <summary>
        /// 通过配送中心进货
        /// </summary>
        [Description("从配送中心进货")]
        DC = 1,
        /// <summary>
        /// 供应商直接和通过配送中心进货
        /// </summary>
        [Description("从供应商配送中心进货")]
        All = 2
    }

    /// <summary>
    /// 控制直流方式
    /// </summary>
    public enum DirectControlEnum
    {
        /// <summary>
        /// 不控制
        /// </summary>
        [Description("不控制")]
        NoControl = 0,
        /// <summary>
        /// 门店直流
        /// </summary>
        [Description("门店直流")]
        StoreDirect = 1,
        /// <summary>
        /// 客户直流
        /// </summary>
        [Description("客户直流")]
        CustDirect = 2
    }

    /// <summary>
    /// 证件类型
    /// </summary>
    public enum DvCardTypeEnum
    {
        /// <summary>
        /// 身份证
        /// </summary>
        [Description("身份证")]
        IdentityCard = 0,
        /// <summary>
        /// 驾驶证
        /// </summary>
        [Description("驾驶证")]
        DrivingCard = 1,
        /// <summary>
        /// 军官证
        /// </summary>
        [Description("军官证")]
        OfficerCard = 2,
        /// <summary>
        /// 学生证
        /// </summary>
        [Description("学生证")]
        StudentCard = 3,
        /// <summary>
        /// 其他
        /// </summary>
        [Description("其他证件")]
        OtherCard = 4
    }
    /// <summary>
    /// 最小单位类型
    /// </summary>
    public  enum MOCTypeEnum
    {
        /// <summary>
        /// 最小订货量
        /// </summary>
        [Description("最小包装数量")]
        MinWrapCount = 0,
        /// <summary>
        /// 最大订货量
        /// </summary>
        [Description("最大包装数量")]
        MaxWrapCount = 1,
        /// <summary>
        /// 最小订货金额
        /// </summary>
        [Description("含税金额")]
        Money = 2
    }

    /// <summary>
    /// 约束类型
    /// </summary>
    public enum OLControlTypeEnum
    {
        /// <summary>
        /// 未确认
        /// </summary>
        [Description(" ")]
        None = -1,
        /// <summary>
        /// 数量
        /// </summary>
        [Description("数量")]
        Amount = 0,
        /// <summary>
        /// 金额
        /// </summary>
        [Description("金额(含税)")]
        Money = 1,
        /// <summary>
        /// 库存金额
        /// </summary>
        [Description("库存金额(含税)")]
        PandLOrderMoney = 2
    }
    /// <summary>
    /// NotExecute is 0 and is therefore the value of an unset field. The Description texts are the
    /// display strings.
    /// </summary>
    public enum OMPBusBillState{
        /// <summary>
        /// 未执行
        /// </summary>
        [Description("未执行")]
        NotExecute = 0,
        /// <summary>
        /// 已执行
        /// </summary>
        [Description("已执行")]
        Execute = 1
    }

    /// <summary>
    /// 下单策略单据类型
    /// </summary>
    public enum OPLBillTypeEnum
    {
        /// <summary>
        /// 定义
        /// </summary>
        [Description("设置")]
        Setting = 0,
        /// <summary>
        /// 取消
        /// </summary>
        [Description("取消")]
        Cancel = 1
    }

    /// <summary>
    /// 单据类别
    /// </summary>
    public enum OrderBillCateEnum
    {
        /// <summary>
        /// 退货单
        /// </summary>
        [Description("退货")]
        Refund= -1,
        /// <summary>
        /// 正常单据
        /// </summary>
        [Description("正常")]
        Normal = 1
    }

    /// <summary>
    /// 单据状态
    /// </summary>
    public enum OrderBillStateEnum
    {
        /// <summary>
        /// 未确认单已经生成, 未确认生效
        /// 已经保存订单对应的业务单据, 等待生效
        /// </summary>
        [Description("未确认生效")]
        NoSubmitApply = -1,
        
        /// <summary>
        /// 未确认
        /// 单据已经保存, 等待人工确认, 未限制
        /// </summary>
        [Description("未确认")]
        NoSubmit = 0,
        /// <summary>
        /// 已经确认
        /// 单据已经被确认, 通过限量
        /// </summary>
        [Description("确认")]
        Submit = 1,
        /// <summary>
        /// 已经完成（终止）
        /// 牵涉到配送撤消
        /// </summary>
        [Description("终止")]
        Finish = 2,
        /// <summary>
        /// 已经被作废
        /// </summary>
        [Description("作废")]
        BlankOut = 3
    }

    /// <summary>
    /// 单据类型
    /// </summary>
    public enum OrderBillTypeEnum
    {
        /// <summary>
        /// 采购订单
        /// </summary>
        [Description("采购")]
        Purch = 0,
        /// <summary>
        /// 配送单
        /// </summary>
        [Description("配送")]
        Distribution = 1,
        /// <summary>
        /// 调拨签收单
        /// </summary>
        Redeploy = 2,
        /// <summary>
        /// 销售单
        /// </summary>
        Sell = 3,
        /// <summary>
        /// 损溢单
        /// </summary>
        [Description("损溢")]
        ProfitAndLoss = 4
    }
    /// <summary>
    /// 订货策略类型
    /// </summary>
    public enum OrderPolicyTypeEnum
    {
        /// <summary>
        /// 订单限量
        /// </summary>
        [Description("订单限量")]
        OrderLimit = 0,
        /// <summary>
        /// 配送中心
        /// </summary>
        [Description("配送中心")]
        DC = 1,
        /// <summary>
        /// 最小包装控制
        /// </summary>
        [Description("MOC检查")]
        MOCCheck = 2
    }
    /// <summary>
    /// 单据属性
    /// </summary>
    public enum OrderPropertyTypeEnum
    {
        /// <summary>
        /// 系统生成
        /// </summary>
        SysOrder = 0,
        /// <summary>
        /// 用户手工录入
        /// </summary>
        UserOrder = 1,
        /// <summary>
        /// 其它
        /// </summary>
        Other = 3,
        /// <summary>
        /// 退货单
        /// </summary>
        Refund = 4
    }
    /// <summary>
    /// 订单退货量控制方式
    /// </summary>
    public enum OrderRefundPolicyTypeEnum
    {
        /// <summary>
        /// 退货日期控制
        /// </summary>
        [Description("退货日期")]
        RefundDate = 0,
        /// <summary>
        /// 退货数量控制
        /// </summary>
        [Description("单品限量")]
        GoodsLimit = 1
    }

    /// <summary>
    /// 参数
    /// </summary>
    public enum ParamTypeEnum
    {
        /// <summary>
        /// 配送中心
        /// </summary>
        [Description("配送中心")]
        DC = 0,
        /// <summary>
        /// 供应商
        /// </summary>
        [Description("供应商")]
        Supp = 1,
        /// <summary>
        /// 商品
        /// </summary>
        [Description("一般商品")]
        Goods = 2,
        /// <summary>
        /// 生鲜商品
        /// </summary>
        [Description("生鲜")]
        Fresh = 3
    }
    /// <summary>
    /// 控制方式
    /// </summary>
    public enum PolicyBillTypeEnum
    {
        /// <summary>
        /// 定义
        /// </summary>
        [Description("定义")]
        Define = 0,
        /// <summary>
        /// 取消
        /// </summary>
        [Description("从供应商配送中心进货")]
        Cancel = 1
    }
     
    /// <summary>
    /// 退货单品控制单据类型
    /// </summary>
    public enum RSKUPolBillTypeEnum
    {
        /// <summary>
        /// 定义
        /// </summary>
        [Description("定义")]
        Define = 0,
        /// <summary>
        /// 取消
        /// </summary>
        [Description("从供应商配送中心进货")]
        Cancel = 1
    }

    /// <summary>
    /// 退货单品控制
    /// </summary>
    public enum RefundSKUPolicyEnum
    {
        /// <summary>
        /// 禁止退货
        /// </summary>
        [Description("禁止退货")]
        NoRefundSKU = 0,
        /// <summary>
        /// 允许退货
        /// </summary>
        [Description("允许退货")]
        AllowRefundSKU = 1
    }

    /// <summary>
    /// 进销商品补货模式
    /// </summary>
    public enum ReinforceGoodsModeEnum
    {
        /// <summary>
        /// OPL控制
        /// </summary>
        OPL = 0,
        /// <summary>
        /// 最低库存
        /// </summary>
        LeastStocks = 1
    }
    /// <summary>
    /// 商品订货策略类型
    /// </summary>
    public enum SKUOrderPolicyType
    {
        /// <summary>
        /// 订货数量
        /// </summary>
        [Description("订货数量控制")]
        AmountControl = 0,
        /// <summary>
        /// 包装控制
        /// </summary>
        [Description("包装控制")]
        WrapControl = 1,
        /// <summary>
        /// 中央控制
        /// </summary>
        [Description("中央控制")]
        CenterControl = 2,
        /// <summary>
        /// 商品配送中心
        /// </summary>
        [Description("商品配送中心")]
        SKUDC = 3,
        /// <summary>
        /// 直流控制
        /// </summary>
        [Description("直流控制")]
        DirectControl = 4,
        /// <summary>
        /// 物流商控制
        /// </summary>
        [Description("物流商控制")]
        TrafficControl = 5
    }

}
