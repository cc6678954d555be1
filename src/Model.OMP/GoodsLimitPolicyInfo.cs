using System;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订单授权控制
    /// </summary>
    [Serializable]
    public class GoodsLimitPolicyInfo
    {
        /// <summary>
        /// 起始日期
        /// </summary>
        private string beginDate;
        /// <summary>
        /// 是否需要授权
        /// </summary>
        private ControlPassEnum controlPass;
        /// <summary>
        /// 结束日期
        /// </summary>
        private string endDate;
        /// <summary>
        /// 月限额
        /// </summary>
        private double olMoney;
        /// <summary>
        /// 限购次数
        /// </summary>
        private double oLNum;
        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 起始日期
        /// </summary>
        public string BeginDate
        {
            // No constructor is defined, so BeginDate, EndDate and Remark start null. The dates
            // are kept as strings and never parsed, and nothing here checks that BeginDate is not
            // after EndDate.
            get { return beginDate; }
            set { beginDate = value; }
        }

        /// <summary>
        /// 是否需要授权
        /// </summary>
        public ControlPassEnum ControlPass
        {
            get { return controlPass; }
            set { controlPass = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// 月限额
        /// </summary>
        public double OLMoney
        {
            // Both limits start at 0, and no range or sign check is made here.
            get { return olMoney; }
            set { olMoney = value; }
        }

        /// <summary>
        /// 限购次数
        /// </summary>
        public double OLNum
        {
            get { return oLNum; }
            set { oLNum = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
