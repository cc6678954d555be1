/*
 * Holds a date range, a refund term and a remark, all kept as unparsed strings, together with a DC
 * node that the getter creates on first read.
 */
using System;

using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class NoRefundSKUInfo
    {
        private string beginDate;
        public string BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        private string endDate;
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        private string goodsRefundTerm;
        public string GoodsRefundTerm
        {
            get { return goodsRefundTerm; }
            set { goodsRefundTerm = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        private NodeInfo dc;
        public NodeInfo DC
        {
            // Reading DC never yields null, because a missing node is replaced by an empty
            // NodeInfo. The setter keeps whatever it is given, so a null set here is only replaced
            // on the next read.
            get 
            {
                if (dc == null)
                {
                    dc = new NodeInfo();
                }
                return dc;
            }
            set 
            {
                if (dc == null)
                {
                    dc = new NodeInfo();
                }
                dc = value;
            }
        }
    }
}
