/*
 * Extends BaseOMPBusBillInfo with a policy bill type, an untyped detail list and an order-policy
 * type, plus a text alias of that type. The alias translates between display strings and the enum
 * in both directions, so a bound column can show and edit the type as text.
 */
using System;
using System.Collections;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 配送订货策略单
    /// 配送中心可通过订货策略单设置，订单总量、金额的上、下限控制
    /// </summary>
    [Serializable]
    public class OrderPolicyBillInfo : BaseOMPBusBillInfo
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        private PolicyBillTypeEnum billType;

        /// <summary>
        /// 单据明细
        /// </summary>
        private IList details;

        /// <summary>
        /// 订货策略类型 
        /// </summary>
        private OrderPolicyTypeEnum orderPolicyType;

        public PolicyBillTypeEnum BillType
        {
            set { billType = value; }
            get { return billType; }
        }

        public IList Details
        {
            set { details = value; }

            get { return details; }
        }

        public OrderPolicyTypeEnum OrderPolicyType
        {
            set { orderPolicyType = value; }
            get { return orderPolicyType; }
        }


        /// <summary>
        /// 提供绑定的控制类型名称
        /// </summary>
        public string OrderPolicyTypeAise
        {
            set
            {
                // Recognises only these two exact strings. Any other text, including null or the
                // third label 订单限量, sets OrderLimit.
                switch (value)
                {
                    case "配送中心":
                        orderPolicyType = OrderPolicyTypeEnum.DC;
                        break;
                    case "MOC检查":
                        orderPolicyType = OrderPolicyTypeEnum.MOCCheck;
                        break;
                    default:
                        orderPolicyType = OrderPolicyTypeEnum.OrderLimit;
                        break;
                }
            }
            get
            {
                // Any value other than DC and MOCCheck reads back as 订单限量. So setting an unknown
                // string and then reading the property gives 订单限量, not the string that was set.
                switch (orderPolicyType)
                {
                    case OrderPolicyTypeEnum.DC:
                        return "配送中心";
                    case OrderPolicyTypeEnum.MOCCheck:
                        return "MOC检查";
                    default:
                        return "订单限量";
                }
            }
        }
    }
}
