/*
 * Serializable record of a refund date rule: a DC node, a department code and type, a refund
 * period, an allowed refund date kept as raw text, and a remark. DCCode and DCName write through
 * to the DC node. Because the DC getter creates that node on demand, the flat code and name
 * properties can be set on a fresh instance in any order.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class RefundDatePolicyInfo
    {
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        /// <summary>
        /// Both accessors go through DC rather than the field, which is what lets a write here
        /// succeed before any node has been assigned.
        /// </summary>
        public string DCCode
        {
            get
            {
                return this.DC.Code;
            }
            set
            {
                this.DC.Code = value;
            }
        }

        public string DCName
        {
            get
            {
                return this.DC.Name;
            }
            set
            {
                this.DC.Name = value;
            }
        }

        public string DeptCode
        {
            get
            {
                return this.deptCode;
            }
            set
            {
                this.deptCode = value;
            }
        }

        public NodeInfo DC
        {
            get
            {
                // A null field, whether never set or set to null, is replaced by an empty NodeInfo
                // on read, so DC never returns null.
                if (this.dC == null)
                {
                    this.dC = new NodeInfo();
                }
                return this.dC;
            }
            set
            {
                if (this.dC == null)
                {
                    this.dC = new NodeInfo();
                }
                this.dC = value;
            }
        }

        /// <summary>
        /// Stored exactly as given, with no parsing or format check.
        /// </summary>
        public string AllowRefundDate
        {
            get
            {
                return this.allowRefundDate;
            }
            set
            {
                this.allowRefundDate = value;
            }
        }

        public int RefundPeriod
        {
            get
            {
                return this.refundPeriod;
            }
            set
            {
                this.refundPeriod = value;
            }
        }

        public int DeptType
        {
            get
            {
                return this.deptType;
            }
            set
            {
                this.deptType = value;
            }
        }

        private string allowRefundDate;

        private int refundPeriod;

        private int deptType;

        private string deptCode;

        private NodeInfo dC;

        private string remark;
    }
}
