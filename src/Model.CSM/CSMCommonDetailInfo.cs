/*
 * Keeps one bill line's quantity in three linked forms: whole packs, odd base units and total base
 * units. It also keeps purchase, ex-tax purchase and sale money equal to the amount times each
 * price. Setting UnitRate, WholeAmount or OddAmount rebuilds Amount through SetAmountFromParts,
 * and setting Amount splits it back into whole and odd parts. Both paths end in ReCalMoney. A
 * price setter refreshes only its own money from the current amount, and hand-set money stays
 * until the next quantity or rate change. PurchTax and Margin are worked out on each read from the
 * stored money, not from the prices.
 */
using System;

namespace Galvilix.Model.CSM
{
    /// <summary>
    /// 单据明细的通用数量与金额信息（整件/零头/数量互算，数量或价格变化时重算金额）
    /// </summary>
    [Serializable]
    public class CSMCommonDetailInfo
    {
        /// <summary>
        /// Starts at 1 so that, before a rate is set, each whole pack counts as one base unit.
        /// </summary>
        private double unitRate = 1;
        private string wholeUnit;
        private string oddUnit;
        private int wholeAmount;
        private double oddAmount;
        /// <summary>
        /// After any quantity or rate setter, amount equals wholeAmount * unitRate + oddAmount.
        /// </summary>
        private double amount;
        private double purchPrice;
        private double purchPriceExTax;
        private double salePrice;
        private double purchMoney;
        private double purchMoneyExTax;
        private double saleMoeny;
        private double purchTaxRate;
        private double saleTaxRate;
        private double grossRate;

        /// <summary>
        /// 单位换算关系（一个整件包含的基本单位数量），设置后数量 = 整件数量 * 单位换算关系 + 零头数量
        /// </summary>
        public double UnitRate
        {
            get { return unitRate; }
            set
            {
                // Whole and odd counts are kept and the total is rebuilt: whole 2 and odd 5 at
                // rate 12 give 29, and changing the rate to 10 gives 25.
                unitRate = value;
                SetAmountFromParts();
            }
        }

        /// <summary>
        /// 整件单位
        /// </summary>
        public string WholeUnit
        {
            get { return wholeUnit; }
            set { wholeUnit = value; }
        }

        /// <summary>
        /// 零头单位
        /// </summary>
        public string OddUnit
        {
            get { return oddUnit; }
            set { oddUnit = value; }
        }

        /// <summary>
        /// 整件数量，设置后数量 = 整件数量 * 单位换算关系 + 零头数量
        /// </summary>
        public int WholeAmount
        {
            get { return wholeAmount; }
            set
            {
                wholeAmount = value;
                SetAmountFromParts();
            }
        }

        /// <summary>
        /// 零头数量，设置后数量 = 整件数量 * 单位换算关系 + 零头数量
        /// </summary>
        public double OddAmount
        {
            get { return oddAmount; }
            set
            {
                oddAmount = value;
                SetAmountFromParts();
            }
        }

        /// <summary>
        /// 数量（基本单位），设置后拆分为整件数量和零头数量
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                amount = value;
                // The floor of the division gives whole packs, for example 34 at rate 12 gives 2.
                // A zero rate skips the division and puts the whole quantity into the odd part. A
                // negative amount floors downward: -5 at rate 12 gives -1 whole and 7 odd.
                wholeAmount = unitRate == 0 ? 0 : (int)Math.Floor(value / unitRate);
                // The odd part is the remainder, so whole * rate + odd equals the value just
                // stored and no money needs fixing beyond ReCalMoney.
                oddAmount = value - wholeAmount * unitRate;
                ReCalMoney();
            }
        }

        /// <summary>
        /// 含税采购价
        /// </summary>
        public double PurchPrice
        {
            get { return purchPrice; }
            set
            {
                purchPrice = value;
                // Only this money is refreshed, from the amount already stored. A price set before
                // any quantity gives 0 money until a quantity setter runs ReCalMoney.
                purchMoney = amount * value;
            }
        }

        /// <summary>
        /// 不含税采购价
        /// </summary>
        public double PurchPriceExTax
        {
            get { return purchPriceExTax; }
            set
            {
                purchPriceExTax = value;
                purchMoneyExTax = amount * value;
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        public double SalePrice
        {
            get { return salePrice; }
            set
            {
                salePrice = value;
                saleMoeny = amount * value;
            }
        }

        /// <summary>
        /// 采购额（数量 * 含税采购价）
        /// </summary>
        public double PurchMoney
        {
            get { return purchMoney; }
            // A directly set value is kept until the next quantity or rate change, when ReCalMoney
            // overwrites it.
            set { purchMoney = value; }
        }

        /// <summary>
        /// 不含税采购额（数量 * 不含税采购价）
        /// </summary>
        public double PurchMoneyExTax
        {
            get { return purchMoneyExTax; }
            set { purchMoneyExTax = value; }
        }

        /// <summary>
        /// 零售额（数量 * 零售价）
        /// </summary>
        public double SaleMoeny
        {
            get { return saleMoeny; }
            set { saleMoeny = value; }
        }

        /// <summary>
        /// 采购税额（采购额 - 不含税采购额）
        /// </summary>
        public double PurchTax
        {
            // Because this is read from stored money, a hand-set PurchMoney of 24 against an
            // ex-tax money of 20 gives 4, whatever the prices are.
            get { return purchMoney - purchMoneyExTax; }
        }

        /// <summary>
        /// 毛利额（零售额 - 采购额）
        /// </summary>
        public double Margin
        {
            get { return saleMoeny - purchMoney; }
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
        /// 销项税率
        /// </summary>
        public double SaleTaxRate
        {
            get { return saleTaxRate; }
            set { saleTaxRate = value; }
        }

        /// <summary>
        /// 毛利率
        /// </summary>
        public double GrossRate
        {
            get { return grossRate; }
            set { grossRate = value; }
        }

        /// <summary>
        /// 由整件数量和零头数量计算数量
        /// </summary>
        private void SetAmountFromParts()
        {
            // Example: whole 2, rate 12 and odd 5 give amount 29. With the default rate of 1, the
            // same parts give 7.
            amount = wholeAmount * unitRate + oddAmount;
            ReCalMoney();
        }

        /// <summary>
        /// 按数量和价格重算采购额、不含税采购额和零售额
        /// </summary>
        private void ReCalMoney()
        {
            // All three money fields are overwritten, including any hand-entered money. The prices
            // themselves are left as they are.
            purchMoney = amount * purchPrice;
            purchMoneyExTax = amount * purchPriceExTax;
            saleMoeny = amount * salePrice;
        }
    }
}
