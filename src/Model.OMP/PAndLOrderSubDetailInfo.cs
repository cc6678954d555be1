/*
 * Models one sub-detail line of a profit-and-loss order. It holds a back reference to its parent
 * detail, a common detail object for amounts and prices, and a sub-attribute object with two
 * levels of classification and a barcode. Most money, price and quantity properties read and write
 * the lazily created Common. The price, money and package-count setters then ask the parent
 * BillDetail to recompute its sums, so BillDetail must be assigned before those setters are used.
 * The date strings are kept in yyyyMMdd form and exposed as nullable dates through the Alias
 * properties.
 */
using System;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 损益订单子明细实体
    /// </summary>
    [Serializable]
    public class PAndLOrderSubDetailInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PAndLOrderSubDetailInfo()
        {
        }
        #region Attribute

        /// <summary>
        /// Parent detail line. It is not created lazily, so it stays null until assigned, and the
        /// recalculating setters below throw a NullReferenceException while it is null.
        /// </summary>
        private PAndLOrderDetailInfo billDetail;
        /// <summary>
        /// 单据明细
        /// </summary>
        public PAndLOrderDetailInfo BillDetail
        {
            get { return billDetail; }
            set { billDetail = value; }
        }

        private String batchNum;
        /// <summary>
        /// 批次号
        /// </summary>
        public String BatchNum
        {
            get { return batchNum; }
            set { batchNum = value; }
        }

        /// <summary>
        /// Holds the amounts and prices; created empty on first read so the pass-through properties
        /// never see null.
        /// </summary>
        private CSMCommonDetailInfo common;
        /// <summary>
        /// 通用明细对象
        /// </summary>
        public CSMCommonDetailInfo Common
        {
            get
            {
                if (common == null)
                {
                    common = new CSMCommonDetailInfo();
                }
                return common;
            }
            set
            {
                if (common == null)
                {
                    common = new CSMCommonDetailInfo();
                }
                common = value;
            }
        }
        /// <summary>
        /// Production date in yyyyMMdd form. It starts null, unlike matureDate, and DomAlias
        /// converts it.
        /// </summary>
        private String dOM;

        /// <summary>
        /// 生产日期
        /// </summary>
        public String DOM
        {
            get { return dOM; }
            set { dOM = value; }
        }

        /// <summary>
        /// Expiry in yyyyMMdd form; it starts as an empty string, so MatureDateAlias returns null
        /// for a new line.
        /// </summary>
        private String matureDate = string.Empty;
        /// <summary>
        /// 保质期
        /// </summary>
        public String MatureDate
        {
            get { return matureDate; }
            set { matureDate = value; }
        }

        /// <summary>
        /// 保质期别名
        /// </summary>
        public DateTime? MatureDateAlias
        {
            get
            {
                // A null or empty string yields null; otherwise the text must match yyyyMMdd
                // exactly or ParseExact throws.
                if (string.IsNullOrEmpty(matureDate))
                {
                    return null;
                }
                return DateTime.ParseExact(matureDate, "yyyyMMdd", null);
            }
            set
            {
                // Writing null stores an empty string, which the getter again turns into null; a
                // date with a time of day loses the time.
                if (value != null && value.HasValue)
                {
                    matureDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    matureDate = string.Empty;
                }
            }
        }

        private String remark;
        /// <summary>
        /// 明细备注
        /// </summary>
        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }


        /// <summary>
        /// Created empty on first read. The classification properties below go two or three levels
        /// deeper into it without further null checks, so SubCode1, SubCode2 and their SubGroup
        /// must be non-null there.
        /// </summary>
        private SubAttributeInfo subattr;
        /// <summary>
        /// 分类属性细化
        /// </summary>
        public SubAttributeInfo Subattr
        {
            get
            {
                if (subattr == null)
                {
                    subattr = new SubAttributeInfo();
                }
                return subattr;
            }
            set
            {
                if (subattr == null)
                {
                    subattr = new SubAttributeInfo();
                }
                subattr = value;
            }
        }
        #endregion
        #region Func

        /// <summary>
        /// 实收金额
        /// </summary>
        public double PurchMoney
        {
            get { return Common.PurchMoney; }
            set
            {
                // Stores the value before asking the parent to recompute, so the recalculation
                // runs after the change.
                Common.PurchMoney = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public double Amount
        {
            // Unlike the money, price and package setters, writing Amount does not call
            // ReCalSubSums, so this setter leaves the parent's sums as they were.
            get { return Common.Amount; }
            set { Common.Amount = value; }
        }

        /// <summary>
        /// 未税实收金额
        /// </summary>
        public double PurchMoneyExTax
        {
            get { return Common.PurchMoneyExTax; }
            set
            {
                Common.PurchMoneyExTax = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// 进货单价
        /// </summary>
        public double PurchPrice
        {
            get { return Common.PurchPrice; }
            set
            {
                // Each price setter triggers the parent recalculation, so setting both PurchPrice
                // and PurchPriceExTax recomputes twice.
                Common.PurchPrice = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// 未税进货单价
        /// </summary>
        public double PurchPriceExTax
        {
            get { return Common.PurchPriceExTax; }
            set
            {
                Common.PurchPriceExTax = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// 进项税
        /// </summary>
        public double PurchTax
        {
            // Read-only: the tax comes from Common and has no setter here.
            get { return Common.PurchTax; }
        }

        /// <summary>
        /// 一级分类组编码
        /// </summary>
        public string SubGroup1Code
        {
            get
            {
                // Walks from Subattr to SubCode1 to SubGroup; only Subattr is created here on
                // demand.
                return Subattr.SubCode1.SubGroup.SubGroupCode;
            }
            set
            {
                Subattr.SubCode1.SubGroup.SubGroupCode = value;
            }
        }

        /// <summary>
        /// 一级分类组名称
        /// </summary>
        public string SubGroup1Name
        {
            get
            {
                return Subattr.SubCode1.SubGroup.SubGroupName;
            }
            set
            {
                Subattr.SubCode1.SubGroup.SubGroupName = value;
            }
        }

        /// <summary>
        /// 一级分类编码
        /// </summary>
        public string Sub1Code
        {
            get
            {
                return Subattr.SubCode1.SubCodeCode;
            }
            set
            {
                Subattr.SubCode1.SubCodeCode = value;
            }
        }

        /// <summary>
        /// 一级分类名称
        /// </summary>
        public string Sub1Name
        {
            get
            {
                return Subattr.SubCode1.SubCodeName;
            }
            set
            {
                Subattr.SubCode1.SubCodeName = value;
            }
        }

        /// <summary>
        /// 二级分类组编码
        /// </summary>
        public string SubGroup2Code
        {
            get
            {
                // Same path as the first-level properties, but through SubCode2.
                return Subattr.SubCode2.SubGroup.SubGroupCode;
            }
            set
            {
                Subattr.SubCode2.SubGroup.SubGroupCode = value;
            }
        }

        /// <summary>
        /// 二级分类组名称
        /// </summary>
        public string SubGroup2Name
        {
            get
            {
                return Subattr.SubCode2.SubGroup.SubGroupName;
            }
            set
            {
                Subattr.SubCode2.SubGroup.SubGroupName = value;
            }
        }

        /// <summary>
        /// 二级分类编码
        /// </summary>
        public string Sub2Code
        {
            get
            {
                return Subattr.SubCode2.SubCodeCode;
            }
            set
            {
                Subattr.SubCode2.SubCodeCode = value;
            }
        }

        /// <summary>
        /// 二级分类名称
        /// </summary>
        public string Sub2Name
        {
            get
            {
                return Subattr.SubCode2.SubCodeName;
            }
            set
            {
                Subattr.SubCode2.SubCodeName = value;
            }
        }

        /// <summary>
        /// 毛利额
        /// </summary>
        public double Magrin
        {
            // Read-only margin taken from Common.Margin; nothing here sets it.
            get
            {
                return Common.Margin;
            }
        }


        /// <summary>
        /// 零售额
        /// </summary>
        public double SaleMoeny
        {
            // Retail money and price are written to Common without a parent recalculation, as with
            // Amount.
            get
            {
                return Common.SaleMoeny;
            }
            set
            {
                Common.SaleMoeny = value;
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        public double SalePrice
        {
            get
            {
                return Common.SalePrice;
            }
            set
            {
                Common.SalePrice = value;
            }
        }

        /// <summary>
        /// 整包装数量
        /// </summary>
        public int WholeAmount
        {
            get
            {
                // The whole-package count is an int here, while OddAmount is a double; both
                // trigger the parent recalculation on write.
                return Common.WholeAmount;
            }
            set
            {
                Common.WholeAmount = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// 子商品单品条码
        /// </summary>
        public string SubBarCode
        {
            // The barcode lives on Subattr, not on Common.
            get
            {
                return Subattr.BarCode;
            }
            set
            {
                Subattr.BarCode = value;
            }
        }

        /// <summary>
        /// 零头数量
        /// </summary>
        public double OddAmount
        {
            get
            {
                return Common.OddAmount;
            }
            set
            {
                // The odd amount is written to Common and then the parent sums are recomputed, as
                // for WholeAmount.
                Common.OddAmount = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// 生产日期(日期)
        /// </summary>
        public DateTime? DomAlias
        {
            get
            {
                // Same conversion as MatureDateAlias, applied to the production date field.
                if (string.IsNullOrEmpty(dOM))
                {
                    return null;
                }
                return DateTime.ParseExact(dOM, "yyyyMMdd", null);
            }
            set
            {
                if (value != null && value.HasValue)
                {
                    dOM = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    dOM = string.Empty;
                }
            }
        }

        /// <summary>
        /// 包装描述
        /// </summary>
        public string WrapName { get; set; }


        #endregion
    }
}
