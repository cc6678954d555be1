/*
 * Builds one distribution apply bill in memory and prints the totals the model reports. Main fills
 * a detail's goods and prices, attaches a gift record keyed by the detail's InsideID, adds two
 * store sub-lines through AddStoreLine, and then sets their quantities.
 */
using System;
using System.Collections;
using Galvilix.Model.OMP;

namespace ApplyBillExample
{
    /// <summary>
    /// 申请单示例：一个商品明细、两个门店子明细、一个系统赠品
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ApplyBillInfo bill = new ApplyBillInfo();
            bill.BuildTime = "20261210090000";
            bill.AppType = ApplyBillTypeEnum.Distribution;

            ApplyBillDetailInfo detail = new ApplyBillDetailInfo();
            detail.InsideID = 1;
            detail.BillType = ApplyBillTypeEnum.Distribution;
            detail.GoodsCode = "100001";
            detail.GoodsName = "矿泉水 550ml";
            detail.UnitRate = 12;
            detail.SalePrice = 3.5;
            detail.PurchPrice = 2.34;
            detail.PurchPriceExTax = 2;
            bill.Details = new ArrayList { detail };

            //系统赠品：每12个送1个
            ApplyBillGivenGoodsInfo given = new ApplyBillGivenGoodsInfo();
            // Copies InsideID, so InsideID must already be set.
            given.MainGoodsId = detail.InsideID;
            given.IsToStore = true;
            given.GGoodsAmount = 1;
            given.MGoodsAmount = 12;
            given.GoodsCode = "100001";
            detail.GivenGoodsDetails = new ArrayList { given };

            // AddStoreLine copies UnitRate and the prices at call time, so it must come after the
            // detail's price assignments.
            ApplyBillSubDetailInfo storeA = AddStoreLine(detail);
            ApplyBillSubDetailInfo storeB = AddStoreLine(detail);
            // Quantities are set through the returned references after the sub-lines exist: store
            // A gets 1 whole and 3 odd, store B gets 2 whole, at UnitRate 12.
            storeA.WholeAmount = 1;
            storeA.OddAmount = 3;
            storeB.WholeAmount = 2;

            // Main assigns none of these totals on the detail; each printed value comes from the
            // model's own getters.
            Console.WriteLine("数量: " + detail.Amount);
            Console.WriteLine("整件数量: " + detail.WholeAmount);
            Console.WriteLine("零头数量: " + detail.OddAmount);
            Console.WriteLine("采购额: " + detail.PurchMoney.ToString("0.00"));
            Console.WriteLine("不含税采购额: " + detail.PurchMoneyExTax.ToString("0.00"));
            Console.WriteLine("采购税额: " + detail.PurchTax.ToString("0.00"));
            Console.WriteLine("零售额: " + detail.SaleMoney.ToString("0.00"));
            Console.WriteLine("赠品数量: " + given.Amount);
        }

        /// <summary>
        /// 为明细增加一个门店子明细，价格取明细的价格
        /// </summary>
        private static ApplyBillSubDetailInfo AddStoreLine(ApplyBillDetailInfo detail)
        {
            ApplyBillSubDetailInfo line = new ApplyBillSubDetailInfo();
            line.BillDetail = detail;
            // The line is added before its fields are filled, and the list holds this same
            // reference, so later assignments show through SubDetails.
            detail.SubDetails.Add(line);
            line.CSMCommon.UnitRate = detail.UnitRate;
            line.SalePrice = detail.SalePrice;
            line.PurchPrice = detail.PurchPrice;
            line.PurchPriceExTax = detail.PurchPriceExTax;
            return line;
        }
    }
}
