/*
 * Holds a goods item's purchase and sale prices with their tax rates and the allowed sale price
 * range. Every value is stored as given: the class keeps no relation between PurchPrice,
 * PurchPriceExTax and PurchTaxRate, and does not clamp SalePrice to MinSalePrice and MaxSalePrice.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 商品价格属性
    /// </summary>
    [Serializable]
    public class GoodsPriceInfo
    {
        /// <summary>
        /// All seven values default to 0 on a new instance, which GoodsInfo creates in its
        /// constructor.
        /// </summary>
        private double purchPrice;
        private double purchPriceExTax;
        /// <summary>
        /// The unit of the tax rates is not fixed here, so callers converting between PurchPrice
        /// and PurchPriceExTax must agree on it.
        /// </summary>
        private double purchTaxRate;
        private double salePrice;
        private double saleTaxRate;
        private double minSalePrice;
        private double maxSalePrice;

        /// <summary>
        /// 含税采购价
        /// </summary>
        public double PurchPrice
        {
            get { return purchPrice; }
            set { purchPrice = value; }
        }

        /// <summary>
        /// 不含税采购价
        /// </summary>
        public double PurchPriceExTax
        {
            get { return purchPriceExTax; }
            set { purchPriceExTax = value; }
        }

        /// <summary>
        /// 进项税率
        /// </summary>
        public double PurchTaxRate
        {
            get { return purchTaxRate; }
            set { purchTaxRate = value; }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        public double SalePrice
        {
            get { return salePrice; }
            set { salePrice = value; }
        }

        /// <summary>
        /// 销项税率
        /// </summary>
        public double SaleTaxRate
        {
            get { return saleTaxRate; }
            set { saleTaxRate = value; }
        }

        /// <summary>
        /// 最低售价
        /// </summary>
        public double MinSalePrice
        {
            get { return minSalePrice; }
            set { minSalePrice = value; }
        }

        /// <summary>
        /// 最高售价
        /// </summary>
        public double MaxSalePrice
        {
            get { return maxSalePrice; }
            set { maxSalePrice = value; }
        }
    }
}
