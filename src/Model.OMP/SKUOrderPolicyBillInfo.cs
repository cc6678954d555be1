/*
 * Extends BaseOMPBusBillInfo with a SKU order-policy bill type, a cancel flag and an untyped list
 * of goods details. It only stores values.
 */
using System;
using System.Collections;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class SKUOrderPolicyBillInfo : BaseOMPBusBillInfo
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        private SKUOrderPolicyType billType;

        /// <summary>
        /// 是否取消
        /// </summary>
        private Boolean isCancelBill;

        /// <summary>
        /// 商品明细
        /// </summary>
        private IList sKUOrderPolicyDetails;

        public SKUOrderPolicyBillInfo()
        { }

        public SKUOrderPolicyType BillType
        {
            set { billType = value; }
            get { return billType; }
        }

        public Boolean IsCancelBill
        {
            set { isCancelBill = value; }
            get { return isCancelBill; }
        }

        /// <summary>
        /// Null until assigned, since the constructor sets nothing. The setter keeps the caller's
        /// list reference.
        /// </summary>
        public IList SKUOrderPolicyDetails
        {
            set { sKUOrderPolicyDetails = value; }
            get { return sKUOrderPolicyDetails; }
        }
    }
}
