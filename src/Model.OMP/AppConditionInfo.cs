/*
 * Carries the store, approval nodes, supplier, operator and order-generation settings used when an
 * order bill is created, as one serializable object. There is no logic: each property reads and
 * writes its own backing field, with no validation or copying. Reference members start null, enum
 * members start at their zero value and bools start false. Binary serialization of an instance
 * stores its fields, so the referenced types must be serializable too.
 */
using System;
using System.Collections;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订货单的门店和其它参数信息
    /// </summary>
    [Serializable]
    public class AppConditionInfo
    {
        /// <summary>
        /// Sets nothing, so InCounter, InNode, DistDetails, OutSupp, Operator and OrderPropCode
        /// stay null until assigned, and readers must check them.
        /// </summary>
        public AppConditionInfo()
        {
        }

        /// <summary>
        /// 订单类型，生成的时候使用
        /// </summary>
        private OrderBillCateEnum appCate;

        /// <summary>
        /// 订单业务年类型
        /// </summary>
        private ApplyBillTypeEnum appType;

        /// <summary>
        /// 门店信息
        /// </summary>
        private CounterInfo inCounter;

        /// <summary>
        /// 审批节点信息 ApplyNodeInfo
        /// </summary>
        private IList inNode;

        /// <summary>
        /// 订单类型，生成的时候使用
        /// </summary>
        public OrderBillCateEnum AppCate
        {
            get { return appCate; }
            set { appCate = value; }
        }

        /// <summary>
        /// 订单业务年类型
        /// </summary>
        public ApplyBillTypeEnum AppType
        {
            get { return appType; }
            set { appType = value; }
        }

        /// <summary>
        /// 门店信息
        /// </summary>
        public CounterInfo InCounter
        {
            get { return inCounter; }
            set { inCounter = value; }
        }

        /// <summary>
        /// 审批节点信息
        /// </summary>
        public IList InNode
        {
            // Returns the stored list reference itself, not a copy, so items added through the
            // getter change this object's list. The list is non-generic and accepts elements of
            // any type.
            get { return inNode; }
            set { inNode = value; }
        }

        /// <summary>
        /// 是否订单控制
        /// </summary>
        private bool isCheckOrderProps;

        /// <summary>
        /// 是否订单控制
        /// </summary>
        public bool IsCheckOrderProps
        {
            get { return isCheckOrderProps; }
            set { isCheckOrderProps = value; }
        }

        /// <summary>
        /// 订单创建模式
        /// </summary>
        private AppModeEnum appMode;

        /// <summary>
        /// 订单创建模式
        /// </summary>
        public AppModeEnum AppMode
        {
            get { return appMode; }
            set { appMode = value; }
        }
        /// <summary>
        /// 订单控制属性编码
        /// </summary>
        private string orderPropCode;

        /// <summary> 
        /// 订单控制属性编码
        /// </summary>
        public string OrderPropCode
        {
            get { return orderPropCode; }
            set { orderPropCode = value; }
        }
        /// <summary>
        /// 补货表的补货方式
        /// </summary>
        private ReinforceGoodsModeEnum reinforceGoodsMode;

        /// <summary> 
        /// 补货表的补货方式
        /// </summary>
        public ReinforceGoodsModeEnum ReinforceGoodsMode
        {
            get { return reinforceGoodsMode; }
            set { reinforceGoodsMode = value; }
        }

        /// <summary>
        /// 是否排除
        /// </summary>
        private bool isExcluded;

        /// <summary>
        /// 是否排除
        /// </summary>
        public bool IsExcluded
        {
            get { return this.isExcluded; }
            set { this.isExcluded = value; }
        }

        /// <summary>
        /// 配送明细
        /// </summary>
        private System.Collections.IList distDetails;
        /// <summary>
        /// Same shape as InNode: a non-generic list that is stored and returned by reference, and
        /// is null until a caller assigns one.
        /// </summary>
        public System.Collections.IList DistDetails
        {
            get
            {
                return this.distDetails;
            }
            set
            {
                this.distDetails = value;
            }
        }

        /// <summary>
        /// 订单供应商
        /// </summary>
        private SupplierInfo outSupp;

        public SupplierInfo OutSupp
        {
            get { return this.outSupp; }
            set { this.outSupp = value; }
        }

        /// <summary>
        /// 操作人员
        /// </summary>
        private EmployeeInfo operatorEmployee;

        /// <summary>
        /// Exposed as Operator but stored in operatorEmployee. Binary serialization records fields
        /// by name, so renaming the field changes the serialized form, while renaming the property
        /// does not.
        /// </summary>
        public EmployeeInfo Operator
        {
            get { return this.operatorEmployee; }
            set { this.operatorEmployee = value; }
        }

    }
}
