/*
 * Holds one supplier's price terms for a goods item. Setting WithHoldingRates recomputes
 * SuppPurchPrice from the current SuppSalePrice, so SuppSalePrice must be set first. Changing
 * SuppSalePrice afterwards does not recompute the purchase price, and setting SuppPurchPrice
 * directly replaces the computed value.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 供应商商品价格（某一供应商供应该商品的价格）
    /// </summary>
    [Serializable]
    public class SuppPriceInfo
    {
        private double purchTaxRate;
        private double suppSalePrice;
        private PriceModeEnum priceMode;
        private double withHoldingRates;
        private double suppPurchPrice;

        /// <summary>
        /// 进项税率
        /// </summary>
        public double PurchTaxRate
        {
            get { return purchTaxRate; }
            set { purchTaxRate = value; }
        }

        /// <summary>
        /// 供应商售价
        /// </summary>
        public double SuppSalePrice
        {
            get { return suppSalePrice; }
            set { suppSalePrice = value; }
        }

        /// <summary>
        /// 价格模式
        /// </summary>
        public PriceModeEnum PriceMode
        {
            get { return priceMode; }
            set { priceMode = value; }
        }

        /// <summary>
        /// 销售扣率(百分比)，设置时按售价重算供应商进价
        /// </summary>
        public double WithHoldingRates
        {
            get { return withHoldingRates; }
            set
            {
                // For example, SuppSalePrice 10 with a rate of 15 gives 10 * (1 - 0.15) = 8.5; a
                // rate of 100 gives 0, and a rate above 100 gives a negative price.
                withHoldingRates = value;
                //供应商进价 = 售价 * (1 - 扣率%)
                suppPurchPrice = suppSalePrice * (1 - value / 100);
            }
        }

        /// <summary>
        /// 供应商进价
        /// </summary>
        public double SuppPurchPrice
        {
            get { return suppPurchPrice; }
            set { suppPurchPrice = value; }
        }
    }
}
