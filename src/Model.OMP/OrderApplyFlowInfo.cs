/*
 * Describes an order-application flow: its code and name, apply type, bill category, the
 * departments it covers, the last editor and time, four on/off switches, and the order property it
 * applies to. The order property is held as one OrderPropertyInfo. The flat OrderPropCode,
 * OrderPropName and OrderPropType properties create it on first use, whether reading or writing,
 * so a fresh instance can be bound or filled column by column without a null check.
 * OrderPropTypeName turns the type into a fixed display label.
 */
using System;
using System.Collections;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订货申请流程定义
    /// </summary>
    [Serializable]
    public class OrderApplyFlowInfo
    {
        private Boolean activeApply;

        private Boolean affirmOrder;

        private String applyFlowCode;

        private String applyFlowName;

        private ApplyTypeEnum applyType;

        private IList departmentList;

        private EmployeeInfo lastEditor;

        private String lastEditTime;

        private OrderPropertyInfo orderProp;

        private Boolean unActiveApply;

        private Boolean unAffirmOrder;

        private String remark;

        private OrderBillCateEnum billCate;

        /// <summary>
        /// Leaves every field at its default, so DepartmentList, LastEditor and OrderProp are null
        /// until assigned. OrderProp is filled in by the first call to any OrderProp* property.
        /// </summary>
        public OrderApplyFlowInfo()
        { }

        public Boolean ActiveApply
        {
            set { activeApply = value; }
            get { return activeApply; }
        }

        public Boolean AffirmOrder
        {
            set { affirmOrder = value; }
            get { return affirmOrder; }
        }

        public String ApplyFlowCode
        {
            set { applyFlowCode = value; }
            get { return applyFlowCode; }
        }

        public String ApplyFlowName
        {
            set { applyFlowName = value; }
            get { return applyFlowName; }
        }

        public ApplyTypeEnum ApplyType
        {
            set { applyType = value; }
            get { return applyType; }
        }

        /// <summary>
        /// Stores the caller's list reference unchecked, so a null reads back as null.
        /// </summary>
        public IList DepartmentList
        {
            set { departmentList = value; }
            get { return departmentList; }
        }

        public EmployeeInfo LastEditor
        {
            set { lastEditor = value; }
            get { return lastEditor; }
        }

        public String LastEditTime
        {
            set { lastEditTime = value; }
            get { return lastEditTime; }
        }

        public OrderPropertyInfo OrderProp
        {
            set { orderProp = value; }
            get { return orderProp; }
        }

        public Boolean UnActiveApply
        {
            set { unActiveApply = value; }
            get { return unActiveApply; }
        }

        public Boolean UnAffirmOrder
        {
            set { unAffirmOrder = value; }
            get { return unAffirmOrder; }
        }

        public String Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        public String OrderPropCode
        {
            set
            {
                // Creates the holder on demand, so setting the code before OrderProp exists works
                // instead of throwing.
                if (OrderProp == null)
                    OrderProp = new OrderPropertyInfo();
                OrderProp.OrderPropCode = value;
            }

            get
            {
                // Reading also creates the holder, so a plain read changes OrderProp from null to
                // a new empty object. Code that tests OrderProp for null must do so before
                // touching these properties.
                if (OrderProp == null)
                    OrderProp = new OrderPropertyInfo();
                return OrderProp.OrderPropCode;
            }
        }

        public String OrderPropName
        {
            set
            {
                if (OrderProp == null)
                    OrderProp = new OrderPropertyInfo();
                OrderProp.OrderPropName = value;
            }
            get
            {
                if (OrderProp == null)
                    OrderProp = new OrderPropertyInfo();
                return OrderProp.OrderPropName;
            }
        }

        public OrderPropertyTypeEnum OrderPropType
        {
            set
            {
                if (OrderProp == null)
                    OrderProp = new OrderPropertyInfo();
                OrderProp.OrderPropType = value;
            }
            get
            {
                if (OrderProp == null)
                    OrderProp = new OrderPropertyInfo();
                return OrderProp.OrderPropType;
            }
        }

        public String OrderPropTypeName
        {
            get
            {
                // Reads OrderPropType, so like the others it creates OrderProp if missing. The
                // labels are numbered 01 normal, 02 refund and 03 user, which is not the order of
                // the cases; for example, Refund gives "02 系统属性:退货".
                switch (OrderPropType)
                {
                    case OrderPropertyTypeEnum.SysOrder:
                        return "01 系统属性:正常";
                    case OrderPropertyTypeEnum.UserOrder:
                        return "03 用户属性";
                    case OrderPropertyTypeEnum.Refund:
                        return "02 系统属性:退货";
                    // Any other value, including a number cast to the enum with no named member,
                    // shows 未选择 (not selected).
                    default:
                        return "未选择";
                }
            }
        }

        public OrderBillCateEnum BillCate
        {
            get { return billCate; }
            set { billCate = value; }
        }
    }
}
