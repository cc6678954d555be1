/*
 * Holds one serializable allow-refund SKU control record: effective and end dates, a refund
 * condition, a remark, and the distribution center it applies to. Every field is a plain property
 * except DC, which creates a default NodeInfo when read while unset.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP {
    /// <summary>
    /// 允许退货单品控制
    /// </summary>
    [Serializable]
    public class AllowRefundSKUInfo {
        /// <summary>
        /// Both dates are stored as raw strings; nothing here checks their format or that the begin
        /// date comes before the end date.
        /// </summary>
        private string beginDate;
        private NodeInfo dc;
        private string endDate;
        private string goodsRefundTerm;
        private string remark;
        /// <summary>
        /// 生效日期
        /// </summary>
        public string BeginDate {
            get {
                return this.beginDate;
            }
            set {
                this.beginDate = value;
            }
        }

        /// <summary>
        /// 配送中心
        /// </summary>
        public NodeInfo DC {
            get {
                // The DC getter never returns null: an unset or null-assigned dc is replaced by a
                // new NodeInfo when first read.
                if (this.dc == null) {
                    this.dc = new NodeInfo();
                }
                return this.dc;
            }
            set {
                // The next line replaces this new NodeInfo straight away, so assigning null leaves
                // dc null until the next read.
                if (this.dc == null) {
                    this.dc = new NodeInfo();
                }
                this.dc = value;
            }
        }

        /// <summary>
        /// 终止日期
        /// </summary>
        public string EndDate {
            get {
                return this.endDate;
            }
            set {
                this.endDate = value;
            }
        }

        /// <summary>
        /// 商品退货条件
        /// </summary>
        public string GoodsRefundTerm {
            get {
                return this.goodsRefundTerm;
            }
            set {
                this.goodsRefundTerm = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark {
            get {
                return this.remark;
            }
            set {
                this.remark = value;
            }
        }
    }
}
