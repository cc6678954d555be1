/*
 * Drives the bill model classes through their property setters and checks the values they derive.
 * These include apply-bill sub-lines rolling up into their detail, given goods and gifts following
 * the main quantity, and header date strings with their DateTime views. They also cover code and
 * name setters that fill nested party objects, profit-and-loss lines, and distribution and
 * group-buy bills. Several tests set UnitRate and prices before quantities so that each quantity
 * change produces money at once.
 */
using System;
using System.Collections;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;
using Xunit;

namespace Galvilix.Model.OMP.Tests
{
    /// <summary>
    /// 单据：申请单、损溢单、配送单、配送团购单（jobs 1-6）
    /// </summary>
    public class BillTests
    {
        /// <summary>
        /// Links the line to its detail in both directions before any value is set. UnitRate and
        /// prices come before any quantity, so the caller's later WholeAmount or OddAmount
        /// assignment yields money right away.
        /// </summary>
        private static ApplyBillSubDetailInfo AddLine(ApplyBillDetailInfo detail, double purchPrice = 2.34, double purchPriceExTax = 2)
        {
            ApplyBillSubDetailInfo line = new ApplyBillSubDetailInfo { BillDetail = detail };
            detail.SubDetails.Add(line);
            line.CSMCommon.UnitRate = 12;
            line.SalePrice = 3.5;
            line.PurchPrice = purchPrice;
            line.PurchPriceExTax = purchPriceExTax;
            return line;
        }

        [Fact]
        public void Job1_OrderApplicationLines_RecalculateTheDetail()
        {
            // With rate 12, the first line is 1 * 12 + 3 = 15 units and the second is 2 * 12 = 24,
            // so the detail expects 39, which is 3 whole and 3 odd. Money is 39 * 2.34 = 91.26, 39
            // * 2 = 78 and 39 * 3.5 = 136.5. The tray figure 39 / 48 uses 48 = 12 * 2 * 2,
            // matching UnitRate, TIValue and HIValue.
            ApplyBillDetailInfo detail = new ApplyBillDetailInfo { UnitRate = 12, TIValue = 2, HIValue = 2 };
            ApplyBillSubDetailInfo first = AddLine(detail);
            ApplyBillSubDetailInfo second = AddLine(detail);

            first.WholeAmount = 1;
            first.OddAmount = 3;
            second.WholeAmount = 2;

            Assert.Equal(39, detail.Amount);
            Assert.Equal(3, detail.WholeAmount);
            Assert.Equal(3, detail.OddAmount);
            Assert.Equal(91.26, detail.PurchMoney);
            Assert.Equal(78.00, detail.PurchMoneyExTax);
            Assert.Equal(136.50, detail.SaleMoney);
            Assert.Equal(13.26, detail.PurchTax, 2);
            Assert.Equal(39.0 / 48, detail.TrayAmount, 6);

            // The second line becomes 24 + 9 = 33, so the total is 48, exactly 4 whole packs with
            // no odd units.
            second.OddAmount = 9;
            Assert.Equal(48, detail.Amount);
            Assert.Equal(4, detail.WholeAmount);
            Assert.Equal(0, detail.OddAmount);

            //手工录入的金额同样汇总到明细
            second.PurchMoney = 100;
            second.PurchMoneyExTax = 90;
            // The first line still holds 15 * 2.34 = 35.1 and 15 * 2 = 30, so the expected sums
            // are 35.1 + 100 and 30 + 90.
            Assert.Equal(135.1, detail.PurchMoney, 2);
            Assert.Equal(120, detail.PurchMoneyExTax, 2);
        }

        [Theory]
        [InlineData(ApplyBillTypeEnum.Purch, "S01", "供应商", "采购")]
        [InlineData(ApplyBillTypeEnum.Distribution, "DC1", "配送中心", "配送")]
        public void ApplyDetail_OutPartyFollowsBillType(ApplyBillTypeEnum billType, string code, string name, string alias)
        {
            // Both the supplier and the distribution-centre department are filled. The assertions
            // therefore show that the bill type alone picks which party supplies OutCode and
            // OutName.
            ApplyBillDetailInfo detail = new ApplyBillDetailInfo { BillType = billType };
            detail.OutSupp.SupplierCode = "S01";
            detail.OutSupp.SupplierName = "供应商";
            detail.OutDept.Code = "DC1";
            detail.OutDept.Name = "配送中心";

            Assert.Equal(code, detail.OutCode);
            Assert.Equal(name, detail.OutName);
            Assert.Equal(alias, detail.BillTypeAlias);
        }

        [Theory]
        [InlineData(GoodsManagerMode.ByStore, 0.01)]
        [InlineData(GoodsManagerMode.NormalGoods, 0.02)]
        public void ApplyDetail_PurchTax_OwnForByStore_LinesSumOtherwise(GoodsManagerMode mode, double expected)
        {
            // The expected tax differs by manager mode: ByStore expects the detail's own figure,
            // and NormalGoods expects the sum of the rounded per-line taxes.
            ApplyBillDetailInfo detail = new ApplyBillDetailInfo { UnitRate = 12 };
            detail.Goods.ManagerMode = mode;
            //每行税额0.008，单行四舍五入为0.01；明细自身税额为2.00-1.99
            AddLine(detail, 1.004, 0.996).OddAmount = 1;
            AddLine(detail, 1.004, 0.996).OddAmount = 1;

            Assert.Equal(expected, detail.PurchTax, 6);
        }

        [Fact]
        public void Job2_SystemGivenGoodsAndGifts_FollowTheMainAmount()
        {
            // The given goods are 1 per 10 main units and the gift is 2 per 12. At 24 units, given
            // is expected at 2 (24 / 10 with the fraction dropped) and gift at 4. At 30 units,
            // given is 3 and gift is 30 * 2 / 12 = 5.
            ApplyBillDetailInfo detail = new ApplyBillDetailInfo { InsideID = 7, UnitRate = 12 };
            ApplyBillGivenGoodsInfo given = new ApplyBillGivenGoodsInfo { MainGoodsId = 7, GGoodsAmount = 1, MGoodsAmount = 10 };
            ApplyBillGiftInfo gift = new ApplyBillGiftInfo { MastGoodsID = 7, GGiftAmount = 2, MGoodsAmount = 12 };
            detail.GivenGoodsDetails = new ArrayList { given };
            detail.GiftDetails = new ArrayList { gift };

            detail.WholeAmount = 2;
            Assert.Equal(2, given.Amount);
            Assert.Equal(4, gift.Amount);

            detail.OddAmount = 6;
            Assert.Equal(3, given.Amount);
            Assert.Equal(5, gift.Amount);

            //ReCalSubSums 同样刷新赠品
            AddLine(detail).WholeAmount = 4;
            Assert.Equal(4, given.Amount);
            Assert.Equal(8, gift.Amount);
        }

        [Theory]
        [InlineData("hand-made")]
        [InlineData("zero given ratio")]
        [InlineData("zero main quantity")]
        [InlineData("not to store on a distribution bill")]
        [InlineData("another main id")]
        public void SetGivenAmount_LeavesSkippedOnesAlone(string skip)
        {
            // Each case breaks exactly one condition. Without it, 30 units at 1 per 10 would give
            // 3, so an expected 0 shows the item was skipped. The constructor flag marks the
            // hand-made case.
            ApplyBillDetailInfo detail = new ApplyBillDetailInfo { InsideID = 7, BillType = ApplyBillTypeEnum.Distribution };
            ApplyBillGivenGoodsInfo given = new ApplyBillGivenGoodsInfo(skip == "hand-made") { MainGoodsId = 7, GGoodsAmount = 1, MGoodsAmount = 10, IsToStore = true };
            ApplyBillGiftInfo gift = new ApplyBillGiftInfo(skip == "hand-made") { MastGoodsID = 7, GGiftAmount = 1, MGoodsAmount = 10, IsToStore = true };
            switch (skip)
            {
                case "zero given ratio": given.GGoodsAmount = 0; gift.GGiftAmount = 0; break;
                case "zero main quantity": given.MGoodsAmount = 0; gift.MGoodsAmount = 0; break;
                case "not to store on a distribution bill": given.IsToStore = false; gift.IsToStore = false; break;
                case "another main id": given.MainGoodsId = 8; gift.MastGoodsID = 8; break;
            }
            detail.GivenGoodsDetails = new ArrayList { given };
            detail.GiftDetails = new ArrayList { gift };

            // Amount is set directly and SetGivenAmount is then called by hand. The expected 0
            // therefore comes from the skip rule, not from a missing refresh.
            detail.Amount = 30;
            detail.SetGivenAmount();

            Assert.Equal(0, given.Amount);
            Assert.Equal(0, gift.Amount);
        }

        [Fact]
        public void SetGivenAmount_NotToStoreCountsOnAPurchaseBill()
        {
            // IsToStore is never set here. On a Purch bill the item is still expected to count: 30
            // / 10 * 1 = 3.
            ApplyBillDetailInfo detail = new ApplyBillDetailInfo { InsideID = 7, BillType = ApplyBillTypeEnum.Purch };
            ApplyBillGivenGoodsInfo given = new ApplyBillGivenGoodsInfo { MainGoodsId = 7, GGoodsAmount = 1, MGoodsAmount = 10 };
            detail.GivenGoodsDetails = new ArrayList { given };

            detail.OddAmount = 30;

            Assert.Equal(3, given.Amount);
        }

        [Fact]
        public void Job3_OrderBillHeaders()
        {
            // BuildTime is a 14-digit year-month-day-hour-minute-second string. The expected
            // values take its first 6 and first 8 characters, and ValidityDate is the build date
            // plus 7 days (20261210 becomes 20261217).
            ApplyBillInfo bill = new ApplyBillInfo
            {
                BillNumber = "AP001",
                BuildTime = "20261210143000",
                AppType = ApplyBillTypeEnum.PurAndDist,
                BillCate = OrderBillCateEnum.Refund,
                OrderProp = new OrderPropertyInfo { OrderPropName = "正常订单" }
            };
            BaseOrderBillInfo header = bill;
            Assert.Equal("202612", bill.BillYM);
            Assert.Equal("20261210", bill.AccDate);
            Assert.Equal("20261217", header.ValidityDate);
            Assert.Equal(new DateTime(2026, 12, 17), header.Date);
            Assert.Equal("采购和配送", bill.AppTypeAlias);
            Assert.Equal("退货", bill.BillCateAlias);
            Assert.Equal("正常订单", bill.OrderPropName);
            Assert.Null(new ApplyBillInfo().OrderPropName);

            // The DateTime aliases are expected to write back as 8-digit date strings.
            bill.DeliverDateAlias = new DateTime(2026, 12, 20);
            bill.ValidityDateAlias = new DateTime(2026, 12, 31);
            Assert.Equal("20261220", bill.DeliverDate);
            Assert.Equal(new DateTime(2026, 12, 31), bill.ValidityDateAlias);

            // Code and name setters on the bill are expected to fill the matching nested
            // department, counter and employee objects.
            bill.InDeptCode = "S01";
            bill.InCounterName = "食品柜";
            bill.BuildManCode = "E01";
            bill.SubmitManName = "张三";
            bill.BuildDeptName = "一店";
            Assert.Equal("S01", bill.InDept.Code);
            Assert.Equal("食品柜", bill.InCounter.CounterName);
            Assert.Equal("张三", bill.SubmitMan.EmployeeName);

            // The order is expected to read its number and people from the bill held in BaseBill.
            PurchOrderInfo order = new PurchOrderInfo { BaseBill = bill };
            Assert.Equal("AP001", order.BillNumber);
            Assert.Equal("E01", order.BuildManCode);
            Assert.Equal("一店", order.BuildDeptName);

            OrderPolicyBillInfo busBill = new OrderPolicyBillInfo { BuildTime = "20261210143000" };
            busBill.ExeManCode = "E02";
            Assert.Equal("202612", busBill.BuildYM);
            Assert.Equal("20261210", busBill.BuildDate);
            Assert.Equal("E02", busBill.ExeMan.EmployeeCode);

            // An empty BuildTime gives empty strings rather than an error. A 6-character one comes
            // back whole from BuildDate, because fewer than 8 characters are available.
            busBill.BuildTime = string.Empty;
            Assert.Equal(string.Empty, busBill.BuildYM);
            Assert.Equal(string.Empty, busBill.BuildDate);
            busBill.BuildTime = "202612";
            Assert.Equal("202612", busBill.BuildDate);
        }

        [Fact]
        public void BaseOrderBill_ValidityDate_WithEmptyBuildTime()
        {
            BaseOrderBillInfo bill = new BaseOrderBillInfo();

            // With no BuildTime, the expected validity is the minimum date plus 7 days, 00010108,
            // and Date mirrors it.
            Assert.Equal("00010108", bill.ValidityDate);
            Assert.Equal(new DateTime(1, 1, 8), bill.Date);
            Assert.Equal(string.Empty, bill.BuildTime);
            Assert.Equal(string.Empty, bill.AccDate);
            Assert.Equal(string.Empty, bill.BillYM);

            bill.ValidityDate = "20270105";
            Assert.Equal("20270105", bill.ValidityDate);
            bill.Date = new DateTime(2027, 1, 6);
            Assert.Equal(new DateTime(2027, 1, 6), bill.Date);
            // Clearing Date is expected to fall back to the derived date rather than keep the
            // earlier override.
            bill.Date = null;
            Assert.Equal(new DateTime(1, 1, 8), bill.Date);
        }

        [Fact]
        public void Job4_ProfitAndLossOrders()
        {
            // SubDetails is created explicitly here. Lines of 2 * 10 + 5 = 25 and 4 give 29 units,
            // with money 29 * 1.5 = 43.5 and 29 * 1.28 = 37.12. The margin is 29 * 2 - 43.5 =
            // 14.5, and the tax is 43.5 - 37.12.
            PAndLOrderDetailInfo detail = new PAndLOrderDetailInfo { SubDetails = new ArrayList() };
            PAndLOrderSubDetailInfo first = new PAndLOrderSubDetailInfo { BillDetail = detail };
            PAndLOrderSubDetailInfo second = new PAndLOrderSubDetailInfo { BillDetail = detail };
            foreach (PAndLOrderSubDetailInfo line in new[] { first, second })
            {
                detail.SubDetails.Add(line);
                line.Common.UnitRate = 10;
                line.PurchPrice = 1.5;
                line.PurchPriceExTax = 1.28;
            }

            first.WholeAmount = 2;
            first.OddAmount = 5;
            second.OddAmount = 4;
            detail.SalePrice = 2;

            Assert.Equal(29, detail.Amount);
            Assert.Equal(43.50, detail.PurchMoney);
            Assert.Equal(37.12, detail.PurchMoneyExTax);
            Assert.Equal(14.5, detail.Magrin);
            Assert.Equal(6.38, detail.PurchTax, 6);

            // PurchPrice is set before Amount so that the new detail's money is 25 * 1.5 = 37.5.
            // The expected Old values equal these figures (2 whole and 5 odd at rate 10).
            detail.NewDetail = new CSMCommonDetailInfo { UnitRate = 10, PurchPrice = 1.5 };
            detail.NewDetail.Amount = 25;
            Assert.Equal(2, detail.OldWholeAmount);
            Assert.Equal(5, detail.OldOddAmount);
            Assert.Equal(25, detail.OldAmount);
            Assert.Equal(37.5, detail.OldPurchMoney);

            first.DomAlias = new DateTime(2026, 11, 1);
            // A null alias is expected to store an empty string and read back as null.
            first.MatureDateAlias = null;
            Assert.Equal("20261101", first.DOM);
            Assert.Equal(string.Empty, first.MatureDate);
            Assert.Null(first.MatureDateAlias);

            ProfitAndLossOrderBillInfo bill = new ProfitAndLossOrderBillInfo { BuildTime = "20261210080000" };
            Assert.Equal("20261210", bill.BuildDate);
            // The bill date is expected to be the build date plus 7 days. Setting Date writes
            // ValidityDate, and clearing it restores the derived date.
            Assert.Equal(new DateTime(2026, 12, 17), bill.Date);
            bill.Date = new DateTime(2027, 1, 5);
            Assert.Equal("20270105", bill.ValidityDate);
            Assert.Equal(new DateTime(2027, 1, 5), bill.Date);
            bill.Date = null;
            Assert.Equal(new DateTime(2026, 12, 17), bill.Date);

            ProfitAndLossOrderBillInfo newBill = new ProfitAndLossOrderBillInfo();
            // Unlike BaseOrderBillInfo, a bill with no BuildTime is expected to give a null Date.
            Assert.Equal(string.Empty, newBill.BuildDate);
            Assert.Null(newBill.Date);

            // The warehouse code is expected to land inside the location's nested Warehouse.
            bill.LocationCode = "L01";
            bill.WareHouseCode = "W01";
            bill.CounterCode = "C01";
            bill.AdjustDeptCode = "S01";
            Assert.Equal("L01", bill.Location.LocationCode);
            Assert.Equal("W01", bill.Location.Warehouse.WarehouseCode);
            Assert.Equal("C01", bill.Counter.CounterCode);
            Assert.Equal("S01", bill.AdjustDept.Code);
        }

        [Fact]
        public void Job5_DistributionOrders()
        {
            DistOrderBillInfo bill = new DistOrderBillInfo
            {
                BillNumber = "DO001",
                BuildTime = "20261210080000",
                Remark = "加急",
                DirectSign = true
            };
            bill.BuildDeptCode = "DC1";
            bill.InDeptCode = "S01";
            bill.OutDeptName = "配送中心";
            bill.InCounterCode = "C01";
            bill.DCustomerName = "李四";

            // DirectSign true shows as 是. IsToPurch, never set, shows as 否.
            Assert.Equal("是", bill.UIDirectSign);
            Assert.Equal("否", bill.UIIsToPurch);
            Assert.Same(bill.BuildDept, bill.Department);
            Assert.Equal("加急", bill.BillRemark);
            Assert.Equal("20261210080000", bill.AccTime);
            Assert.Equal("配送中心", bill.OutDept.Name);
            Assert.Equal("C01", bill.InCounter.CounterCode);
            Assert.Equal("李四", bill.DCustomer.JobCustomerName);

            // 10 - 3.333 = 6.667, which is expected as exactly 6.67, so the result is rounded to
            // two places. BillNumber and InDeptCode come from the parent bill.
            DistOrderDetailInfo detail = new DistOrderDetailInfo { DistOrderBill = bill, Amount = 10, DistAmount = 3.333 };
            detail.Goods.GoodsCode = "G01";
            detail.Goods.GoodsBaseBarCode = "6901234567890";
            detail.Location.LocationName = "A-01";
            Assert.Equal(6.67, detail.UnDistAmount);
            Assert.Equal("G01", detail.GoodsCode);
            Assert.Equal("6901234567890", detail.GoodsBarCode);
            Assert.Equal("A-01", detail.LocationName);
            Assert.Equal("DO001", detail.BillNumber);
            Assert.Equal("S01", detail.InDeptCode);

            DistGroupDetailInfo group = new DistGroupDetailInfo();
            group.DmDCCode = "DC1";
            group.BuildDeptName = "一店";
            Assert.Equal("DC1", group.DmDC.Code);
            Assert.Equal("一店", group.BuildDept.Name);
            // BillPropName is expected to be 团购 with nothing set.
            Assert.Equal("团购", group.BillPropName);
        }

        [Fact]
        public void Job6_DistributionGroupBuyBills()
        {
            // The integer alias 2 maps to OfficerCard. The date and time UI setters combine into
            // one 14-digit DmMayTime.
            DistGroupBillInfo bill = new DistGroupBillInfo();
            bill.DvCardTypeAlias = 2;
            bill.DmMayDateUI = new DateTime(2026, 12, 24);
            bill.DmMaytimeUI = new DateTime(1, 1, 1, 9, 30, 15);
            bill.CustomerCode = "K01";
            bill.DLinkManName = "王五";
            bill.DmDCCode = "DC1";
            bill.AuditedManCode = "E09";

            Assert.Equal(DvCardTypeEnum.OfficerCard, bill.DvCardType);
            Assert.Equal("20261224093015", bill.DmMayTime);
            Assert.Equal(new DateTime(2026, 12, 24), bill.DmMayDateUI);
            Assert.Equal(new TimeSpan(9, 30, 15), bill.DmMaytimeUI.TimeOfDay);
            Assert.Equal("K01", bill.Customer.CustomerCode);
            Assert.Equal("王五", bill.Customer.LinkManName);
            Assert.Equal("DC1", bill.DmDC.Code);
            Assert.Equal("E09", bill.AuditedMan.EmployeeCode);

            DistGroupBillInfo stored = new DistGroupBillInfo { DmMayTime = "20261101083000" };
            // Each UI setter replaces only its own half. Setting the time keeps 20261101, and
            // setting the date keeps 083000.
            stored.DmMaytimeUI = new DateTime(1, 1, 1, 9, 30, 15);
            Assert.Equal("20261101093015", stored.DmMayTime);
            stored.DmMayTime = "20261101083000";
            stored.DmMayDateUI = new DateTime(2026, 12, 24);
            Assert.Equal("20261224083000", stored.DmMayTime);

            DistGroupGoodsInfo goods = new DistGroupGoodsInfo();
            // These setters are expected to write into Goods.BasePackBarCode and Goods.PackRate.
            goods.GoodsBaseBarCode = "6901234567890";
            goods.GoodsSpec = "500g";
            goods.MeasureUnit = "袋";
            goods.WholePackRate = 12;
            Assert.Equal("6901234567890", goods.Goods.BasePackBarCode.BarCode);
            Assert.Equal("500g", goods.Goods.BasePackBarCode.GoodsSpec);
            Assert.Equal("袋", goods.Goods.BasePackBarCode.MeasureUnit);
            Assert.Equal(12, goods.Goods.PackRate);
        }
    }
}
