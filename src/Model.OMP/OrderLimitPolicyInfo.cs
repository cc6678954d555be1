/*
 * Holds one order quantity-limit policy: begin and end dates kept as strings, a limit number, a
 * control type and a control-pass setting. With no initialisers, the dates read null and OLNum
 * reads 0 until set. Nothing here checks that the dates are in order or that the number is
 * positive.
 */
using System;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订单限量政策
    /// </summary>
    [Serializable]
    public class OrderLimitPolicyInfo
    {
        private String beginDate;

        private ControlPassEnum controlPass;

        private OLControlTypeEnum controlType;

        private String endDate;

        private Int32 oLNum;

        public String BeginDate
        {
            set { beginDate = value; }
            get { return beginDate; }
        }

        public ControlPassEnum ControlPass
        {
            set { controlPass = value; }
            get { return controlPass; }
        }

        public OLControlTypeEnum ControlType
        {
            set { controlType = value; }
            get { return controlType; }
        }

        public String EndDate
        {
            set { endDate = value; }
            get { return endDate; }
        }

        public Int32 OLNum
        {
            set { oLNum = value; }
            get { return oLNum; }
        }
    }
}
