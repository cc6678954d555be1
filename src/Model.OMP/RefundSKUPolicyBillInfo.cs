using System;
using System.Collections;

namespace Galvilix.Model.OMP
{
   /// <summary>
   /// 退货单据信息
   /// </summary>
    [Serializable]
    public class RefundSKUPolicyBillInfo : BaseOMPBusBillInfo
    {
        /// <summary>
        /// 退货单据的类型
        /// </summary>
        private RSKUPolBillTypeEnum billType;
        /// <summary>
        /// 退货单据的明细信息
        /// </summary>
        private IList details;
        /// <summary>
        /// 退货策略
        /// </summary>
        private RefundSKUPolicyEnum refundSKUPolicy;

        /// <summary>
        /// 退货单据的类型
        /// </summary>
        public RSKUPolBillTypeEnum BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// 退货单据的明细信息
        /// </summary>
        public IList Details
        {
            // This is null until it is assigned, and the IList accepts items of any type. The
            // remaining bill fields come from BaseOMPBusBillInfo.
            get { return details; }
            set { details = value; }
        }

        /// <summary>
        /// 退货策略
        /// </summary>
        public RefundSKUPolicyEnum RefundSKUPolicy
        {
            get { return refundSKUPolicy; }
            set { refundSKUPolicy = value; }
        }
    }
}
