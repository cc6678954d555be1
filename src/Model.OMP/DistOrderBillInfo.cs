/*
 * Holds a distribution bill header and a group-purchase POS entry as serializable data objects
 * with no logic beyond field access. DistOrderBillInfo extends BaseOrderBillInfo with picking
 * data, source and target organisations and counters, several flags and three untyped detail
 * lists. DistGroupDetailInfo links a POS sales bill to its order and its distribution centre. Both
 * expose flat code and name strings that read and write straight through nested objects, so a grid
 * or query mapper can bind plain strings while the nested objects stay the single store. Those
 * nested objects are created up front, and the pass-through properties rely on that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 配送单据
    /// </summary>
    [Serializable]
    public class DistOrderBillInfo : BaseOrderBillInfo
    {
        /// <summary>
        /// 直送标志
        /// </summary>
        private bool directSign;

        /// <summary>
        /// 直控标志
        /// </summary>
        private DirectControlEnum dControl;

        /// <summary>
        /// 配送商品赠品明细
        /// </summary>
        private IList giftDetails;

        /// <summary>
        /// 配送商品附赠明细
        /// </summary>
        private IList givenDetails = null;

        /// <summary>
        /// 配送商品明细
        /// </summary>
        private IList goodsDetails;

        /// <summary>
        /// 是否确认
        /// </summary>
        private bool isChecked;

        /// <summary>
        /// 汇总标记
        /// </summary>
        private int isLoaded;

        /// <summary>
        /// 是否直送采购
        /// </summary>
        private bool isToPurch;

        /// <summary>
        /// 单据状态
        /// </summary>
        private int state;

        /// <summary>
        /// 来店时间
        /// </summary>
        private string comeTime = String.Empty;

        /// <summary>
        /// 店员
        /// </summary>
        private JobCustomerInfo dCustomer = new JobCustomerInfo();

        /// <summary>
        /// 送货日期
        /// </summary>
        private string deliverDate = String.Empty;

        /// <summary>
        /// 异动时间
        /// </summary>
        private string distTime = String.Empty;

        /// <summary>
        /// 转入货位
        /// </summary>
        private CounterInfo inCounter = new CounterInfo();

        /// <summary>
        /// 转入机构
        /// </summary>
        private NodeInfo inDept = new NodeInfo();

        /// <summary>
        /// 拣货单号
        /// </summary>
        private string pickBillNumber = String.Empty;

        /// <summary>
        /// 拣货日期yyyMMdd
        /// </summary>
        private string pickDate = String.Empty;

        /// <summary>
        /// 拣货人
        /// </summary>
        private EmployeeInfo pickMan = new EmployeeInfo();

        /// <summary>
        /// 转出货位
        /// </summary>
        private CounterInfo outCounter = new CounterInfo();

        /// <summary>
        /// 转出机构
        /// </summary>
        private NodeInfo outDept = new NodeInfo();

        /// <summary>
        /// 补单时间
        /// </summary>
        private string blankTime = String.Empty;

        /// <summary>
        /// 补单人编号
        /// </summary>
        private string blankManCode = String.Empty;

        /// <summary>
        /// 补单人
        /// </summary>
        private string blankManName = String.Empty;

        /// <summary>
        /// 转仓单号
        /// </summary>
        private String dToPBillNumber = String.Empty;

        /// <summary>
        /// 验收单建立人
        /// </summary>
        private string accpBuildManCode;

        /// <summary>
        /// 验收单建立人
        /// </summary>
        private string accpBuildManName;

        /// <summary>
        /// Sets nothing itself: nested objects and most strings get their starting values from
        /// field initialisers. The three detail lists, the flags, State, IsLoaded and the two
        /// AccpBuildMan fields stay at their defaults of null, false or 0.
        /// </summary>
        public DistOrderBillInfo()
        { }

        #region 拣货信息

        /// <summary>
        /// 拣货单号
        /// </summary>
        public string PickBillNumber
        {
            get { return pickBillNumber; }
            set { pickBillNumber = value; }
        }

        /// <summary>
        /// 拣货日期
        /// </summary>
        public string PickDate
        {
            get { return pickDate; }
            set { pickDate = value; }
        }

        /// <summary>
        /// 拣货人
        /// </summary>
        public EmployeeInfo PickMan
        {
            get { return pickMan; }
            set { pickMan = value; }
        }

        #endregion

        /// <summary>
        /// 汇总标记
        /// </summary>
        public int IsLoaded
        {
            get { return isLoaded; }
            set { isLoaded = value; }
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// 是否已确认
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        /// <summary>
        /// 来店时间
        /// </summary>
        public string ComeTime
        {
            get { return comeTime; }
            set { comeTime = value; }
        }

        /// <summary>
        /// 直控标志
        /// </summary>
        public DirectControlEnum DControl
        {
            get { return dControl; }
            set { dControl = value; }
        }

        /// <summary>
        /// 店员
        /// </summary>
        public JobCustomerInfo DCustomer
        {
            // The setter replaces the object that DCustomerCode and DCustomerName write into.
            // Values set through those before the swap stay on the old object, and a null stored
            // here makes them throw NullReferenceException. Assign the object first and the code
            // and name after.
            get { return dCustomer; }
            set { dCustomer = value; }
        }

        /// <summary>
        /// 送货日期
        /// </summary>
        public string DeliverDate
        {
            get { return deliverDate; }
            set { deliverDate = value; }
        }

        /// <summary>
        /// 异动时间
        /// </summary>
        public string DistTime
        {
            // Backed by its own field. AccTime, despite sharing the same description, reports the
            // inherited BuildTime instead.
            get { return distTime; }
            set { distTime = value; }
        }

        /// <summary>
        /// 配送商品赠品明细
        /// </summary>
        public IList GiftDetails
        {
            // GiftDetails, GivenDetails and GoodsDetails all start null, so a caller must assign a
            // list before adding lines. Each setter keeps the caller's list reference, so later
            // changes the caller makes to that list show through here.
            get { return giftDetails; }
            set { giftDetails = value; }
        }

        /// <summary>
        /// 配送商品附赠明细
        /// </summary>
        public IList GivenDetails
        {
            set { givenDetails = value; }

            get { return givenDetails; }
        }

        /// <summary>
        /// 配送商品明细
        /// </summary>
        public IList GoodsDetails
        {
            get { return goodsDetails; }
            set { goodsDetails = value; }
        }

        /// <summary>
        /// 转入货位
        /// </summary>
        public CounterInfo InCounter
        {
            // Follows the same sharing rule as DCustomer: InCounterCode and InCounterName act on
            // whichever CounterInfo is held here at the time of the call. InDept, OutDept and
            // OutCounter work the same way for their own code and name pairs.
            get { return inCounter; }
            set { inCounter = value; }
        }

        /// <summary>
        /// 转出货位
        /// </summary>
        public CounterInfo OutCounter
        {
            get { return outCounter; }
            set { outCounter = value; }
        }

        /// <summary>
        /// 转入机构
        /// </summary>
        public NodeInfo InDept
        {
            get { return inDept; }
            set { inDept = value; }
        }

        /// <summary>
        /// 转出机构
        /// </summary>
        public NodeInfo OutDept
        {
            get { return outDept; }
            set { outDept = value; }
        }

        #region 查询中需要转换

        /// <summary>
        /// 异动部门
        /// </summary>
        public NodeInfo Department
        {
            // Read-only alias of the inherited BuildDept, so a query can select the moving
            // department under this name. With no setter, any change must go through BuildDept.
            get { return BuildDept; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string BillRemark
        {
            // Read-only alias of the inherited Remark; values are written through Remark.
            get { return Remark; }
        }

        /// <summary>
        /// 店员编号
        /// </summary>
        public string DCustomerCode
        {
            // Writes into the JobCustomerInfo held in dCustomer rather than keeping its own copy.
            // As a result, this property and DCustomer.JobCustomerCode read the same value.
            set { dCustomer.JobCustomerCode = value; }

            get { return dCustomer.JobCustomerCode; }
        }

        /// <summary>
        /// 店员名称
        /// </summary>
        public string DCustomerName
        {
            set { dCustomer.JobCustomerName = value; }

            get { return dCustomer.JobCustomerName; }
        }

        /// <summary>
        /// 转入机构
        /// </summary>
        public string InDeptCode
        {
            // Like the other code and name pairs in this region, reads and writes a member of the
            // nested inDept object. These accessors throw NullReferenceException if InDept was set
            // to null.
            set { inDept.Code = value; }

            get { return inDept.Code; }
        }

        /// <summary>
        /// 转入机构
        /// </summary>
        public string InDeptName
        {
            set { inDept.Name = value; }

            get { return inDept.Name; }
        }

        /// <summary>
        /// 转入货位
        /// </summary>
        public string InCounterCode
        {
            set { inCounter.CounterCode = value; }
            get { return inCounter.CounterCode; }
        }

        /// <summary>
        /// 转入货位
        /// </summary>
        public string InCounterName
        {
            set { inCounter.CounterName = value; }
            get { return inCounter.CounterName; }
        }

        /// <summary>
        /// 转出机构
        /// </summary>
        public string OutDeptCode
        {
            // Writes into outDept. A later OutDept assignment drops this value along with the old
            // object.
            set { outDept.Code = value; }

            get { return outDept.Code; }
        }

        /// <summary>
        /// 转出机构
        /// </summary>
        public string OutDeptName
        {
            set { outDept.Name = value; }
            get { return outDept.Name; }
        }

        /// <summary>
        /// 异动时间
        /// </summary>
        public string AccTime
        {
            // Read-only alias of the inherited BuildTime, so the moving time shown in queries is
            // the bill's build time, not the distTime field behind DistTime.
            get { return BuildTime; }
        }

        #endregion

        /// <summary>
        /// 补单时间
        /// </summary>
        public string BlankTime
        {
            get { return blankTime; }
            set { blankTime = value; }
        }

        /// <summary>
        /// 补单人编号
        /// </summary>
        public string BlankManCode
        {
            get { return blankManCode; }
            set { blankManCode = value; }
        }

        /// <summary>
        /// 补单人
        /// </summary>
        public string BlankManName
        {
            get { return blankManName; }
            set { blankManName = value; }
        }

        /// <summary>
        /// 直送标志
        /// </summary>
        public bool DirectSign
        {
            get { return directSign; }
            set { directSign = value; }
        }

        /// <summary>
        /// 是否直送采购
        /// </summary>
        public bool IsToPurch
        {
            get { return isToPurch; }
            set { isToPurch = value; }
        }

        /// <summary>
        /// 界面直送判断标志
        /// </summary>
        public string UIDirectSign
        {
            // Turns the flag into the display text 是 (yes) or 否 (no). There is no setter, so the
            // text is read-only and changes go through DirectSign.
            get { return directSign ? "是" : "否"; }
        }

        /// <summary>
        /// 界面是否直送采购
        /// </summary>
        public string UIIsToPurch
        {
            // Gives the same yes/no text as UIDirectSign, taken from isToPurch.
            get { return isToPurch ? "是" : "否"; }
        }

        /// <summary>
        /// 转仓单号
        /// </summary>
        public String DToPBillNumber
        {
            set { dToPBillNumber = value; }

            get { return dToPBillNumber; }
        }

        /// <summary>
        /// Neither acceptance-builder field has an initialiser, so both read null until set. The
        /// other strings in this class start as String.Empty.
        /// </summary>
        public string AccpBuildManCode
        {
            get { return accpBuildManCode; }
            set { accpBuildManCode = value; }
        }

        public string AccpBuildManName
        {
            get { return accpBuildManName; }
            set { accpBuildManName = value; }
        }
    }

    /// <summary>
    /// 配送pos团购单
    /// </summary>
    [Serializable]
    public class DistGroupDetailInfo
    {
        /// <summary>
        /// pos机构
        /// </summary>
        private NodeInfo buildDept;
        /// <summary>
        /// 界面显示-规范化    0:不可用选中,1:选中
        /// </summary>
        private bool isChecked;
        /// <summary>
        /// pos机构编码
        /// </summary>
        public string BuildDeptCode
        {
            // Reads and writes the Code of the BuildDept object, so it depends on BuildDept being
            // non-null. The constructor assigns a new NodeInfo, but a null passed to the BuildDept
            // setter later makes this and BuildDeptName throw NullReferenceException.
            set { this.BuildDept.Code = value; }
            get { return this.BuildDept.Code; }
        }
        /// <summary>
        /// pos机构名称
        /// </summary>
        public string BuildDeptName
        {
            set { this.BuildDept.Name = value; }
            get { return this.BuildDept.Name; }
        }
        /// <summary>
        /// 销售单号
        /// </summary>
        private string billNumber;
        /// <summary>
        /// 内码
        /// </summary>
        private int insideId;
        /// <summary>
        /// 年月
        /// </summary>
        private string orderYM;
        /// <summary>
        /// 需要单POS机构
        /// </summary>
        private string orderBuildDeptCode;
        /// <summary>
        /// 订货单号    
        /// </summary>
        private string orderBillNumber;
        /// <summary>
        /// 配送中心
        /// </summary>
        private NodeInfo dmDC;
        /// <summary>
        ///  团购单标志
        /// </summary>
        public string BillPropName
        {
            // Fixed label: every instance reports 团购 (group purchase), with no field or setter
            // behind it.
            get { return "团购"; }
        }
        /// <summary>
        /// Stores the value as given, null included. BuildDeptCode and BuildDeptName read through
        /// whichever object is held here.
        /// </summary>
        public NodeInfo BuildDept
        {
            get
            {
                return this.buildDept;
            }
            set
            {
                this.buildDept = value;
            }
        }
        public string BillNumber
        {
            get
            {
                return billNumber;
            }
            set
            {
                billNumber = value;
            }
        }
        public int InsideId
        {
            get
            {
                return insideId;
            }
            set
            {
                insideId = value;
            }
        }
        public string OrderYM
        {
            get
            {
                return orderYM;
            }
            set
            {
                orderYM = value;
            }
        }
        public string OrderBuildDeptCode
        {
            get
            {
                return orderBuildDeptCode;
            }
            set
            {
                orderBuildDeptCode = value;
            }
        }
        public string OrderBillNumber
        {
            get
            {
                return orderBillNumber;
            }
            set
            {
                orderBillNumber = value;
            }
        }
        public NodeInfo DmDC
        {
            get
            {
                return dmDC;
            }
            set
            {
                dmDC = value;
            }
        }
        public string DmDCCode
        {
            // Works the same way as BuildDeptCode, passing through to the DmDC object that the
            // constructor creates.
            set { DmDC.Code = value; }
            get { return DmDC.Code; }
        }
        public bool IsChecked
        {
            set { isChecked = value; }
            get { return isChecked; }
        }
        /// <summary>
        /// The constructor does not set this, so GoodsList is null until a caller assigns a list.
        /// </summary>
        IList<DistGroupGoodsInfo> goodsList; //商品
        public IList<DistGroupGoodsInfo> GoodsList
        {
            set { goodsList = value; }
            get { return goodsList; }
        }
        #region 构造函数
        /// <summary>
        /// Gives every reference member a value except goodsList. Both NodeInfo objects are created
        /// so the pass-through code properties work, and the four text fields start as "" rather
        /// than null. insideId stays 0.
        /// </summary>
        public DistGroupDetailInfo()
        {
            this.BuildDept = new NodeInfo();
            this.BillNumber = "";
            this.OrderYM = "";
            this.OrderBuildDeptCode = "";
            this.OrderBillNumber = "";
            this.DmDC = new NodeInfo();
            // The row starts unselected.
            this.isChecked = false;
        }
        #endregion
    }
}
