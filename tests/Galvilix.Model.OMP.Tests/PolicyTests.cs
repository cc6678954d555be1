/*
 * Checks that the OMP policy models keep their UI-facing properties in step with the nested
 * objects that store the values. Each test sets wrapper properties such as department, enum text,
 * nullable DateTime and codes, then reads the value back through the nested object that holds it.
 * Dates are stored as eight-digit yyyyMMdd strings, and a null date is stored as an empty string.
 * The goods-grid tests share one GoodsInfo between an order-policy row and a refund row, so an
 * edit made through one row must show through the other and reach every supplier price in the
 * goods' list.
 */
using System;
using System.Collections.Generic;
using Galvilix.Model.MDM;
using Xunit;

namespace Galvilix.Model.OMP.Tests
{
    /// <summary>
    /// 政策：订货政策、单品订货政策、退货政策、退货单品政策（jobs 7-10）
    /// </summary>
    public class PolicyTests
    {
        [Fact]
        public void Job7_OrderPolicies()
        {
            // With DeptOrCate 0 the department code goes into DepartCategory and DepartInfo stays
            // null; Job9 shows that 1 routes the code into DepartInfo instead.
            OrderPolicyInfo policy = new OrderPolicyInfo { DeptOrCate = 0 };
            policy.DeptCode = "C01";
            policy.DeptName = "生鲜门店";
            Assert.Null(policy.DeptWrap.DepartInfo);
            Assert.Equal("C01", policy.DeptWrap.DepartCategory.CategoryCode);
            Assert.Equal("C01", policy.DeptCode);
            Assert.Equal("生鲜门店", policy.DeptName);

            // Each UI text setter is parsed into an enum on a different nested policy: the control
            // area lands on MOCCheckPolicy, and the type and pass land on OrderLimitPolicy.
            policy.ControlAreaUI = "订单中心";
            policy.ControlTypeUI = "金额(含税)";
            policy.ControlPassUI = "从配送中心进货";
            Assert.Equal(ControlAreaEnum.OrderCenter, policy.MOCCheckPolicy.ControlArea);
            Assert.Equal(OLControlTypeEnum.Money, policy.OrderLimitPolicy.ControlType);
            Assert.Equal(ControlPassEnum.DC, policy.OrderLimitPolicy.ControlPass);

            // The begin date is stored as a yyyyMMdd string and parsed back to the same DateTime;
            // a null end date is stored as an empty string and reads back as null, not as a
            // default date.
            policy.BeginDateUI = new DateTime(2026, 12, 1);
            policy.EndDateUI = null;
            Assert.Equal("20261201", policy.OrderLimitPolicy.BeginDate);
            Assert.Equal(string.Empty, policy.OrderLimitPolicy.EndDate);
            Assert.Equal(new DateTime(2026, 12, 1), policy.BeginDateUI);
            Assert.Null(policy.EndDateUI);

            // Only the two flags set here turn true, and IsPreHandle is checked to show it is not
            // set alongside them. NodeCode is written to the code of the DC object.
            policy.IsAppControl = true;
            policy.IsConOrdControl = true;
            policy.NodeCode = "DC1";
            Assert.True(policy.MOCCheckPolicy.IsAppControl);
            Assert.True(policy.MOCCheckPolicy.IsConOrdControl);
            Assert.False(policy.MOCCheckPolicy.IsPreHandle);
            Assert.Equal("DC1", policy.DC.Code);

            // The bill's alias text maps to OrderPolicyTypeEnum; UiTextTests covers what an
            // unknown alias falls back to.
            OrderPolicyBillInfo bill = new OrderPolicyBillInfo { OrderPolicyTypeAise = "MOC检查" };
            Assert.Equal(OrderPolicyTypeEnum.MOCCheck, bill.OrderPolicyType);
        }

        [Fact]
        public void Job8_SKUOrderPolicies_GoodsEditedInTheSKUGridReadInTheRefundGrid()
        {
            // netPrice has net-price mode and a 20 percent withholding rate, while noMode has no
            // mode and a fixed purchase price of 7. This lets the test tell a recalculated price
            // from an untouched one.
            SuppPriceInfo netPrice = new SuppPriceInfo { PriceMode = PriceModeEnum.NetPriceMode, WithHoldingRates = 20 };
            SuppPriceInfo noMode = new SuppPriceInfo { SuppPurchPrice = 7 };
            GoodsInfo goods = new GoodsInfo();
            goods.BaseInfo.GoodsSuppliers = new List<SuppPriceInfo> { netPrice, noMode };
            // The SKU row holds the goods by reference, and the refund row built later over the
            // same GoodsInfo must see every edit made here.
            SKUOrderPolicyDetailInfo skuGrid = new SKUOrderPolicyDetailInfo { Goods = goods };

            skuGrid.GoodsType = "联营商品";
            skuGrid.GoodsMesureProperty = "称重";
            skuGrid.GoodsManagerAlias = "批号管理";
            // The barcode is asserted on goods.BasePackBarCode rather than on the refund row,
            // because that is where the SKU row stores it.
            skuGrid.GoodsBarCode = "6901234567890";
            skuGrid.GoodsSpec = "500g";
            // Sale price 10 and tax rate 13 are pushed into each supplier price. Under net-price
            // mode the test expects a purchase price of 10 × (1 − 20/100) = 8, while noMode keeps
            // 7.
            skuGrid.GoodsSalePrice = 10;
            skuGrid.GoodsPurchTaxRate = 13;

            RefundSKUPolicyDetailInfo refundGrid = new RefundSKUPolicyDetailInfo { Goods = goods };
            Assert.Equal("联营商品", refundGrid.GoodsType);
            Assert.Equal("称重", refundGrid.GoodsMesureProperty);
            Assert.Equal("批号管理", refundGrid.GoodsManagerAlias);
            Assert.Equal("500g", refundGrid.GoodsSpec);
            Assert.Equal("6901234567890", goods.BasePackBarCode.BarCode);
            Assert.Equal(10, refundGrid.GoodsSalePrice);

            //每个供应商价格都收到新售价和税率；净价供应商按扣率重算进价，其它不变
            Assert.All(goods.BaseInfo.GoodsSuppliers, sp => Assert.Equal(10, sp.SuppSalePrice));
            Assert.All(goods.BaseInfo.GoodsSuppliers, sp => Assert.Equal(13, sp.PurchTaxRate));
            // The third argument compares to six decimal places, so rounding noise in the
            // recalculated price does not fail the assert.
            Assert.Equal(8, netPrice.SuppPurchPrice, 6);
            Assert.Equal(7, noMode.SuppPurchPrice);

            // DepartInfo is created by hand before DeptCode is set, and the code lands on it.
            // DeptType 1 reads back as the specific-department text, and the category item code
            // stays empty.
            SKUOrderPolicyInfo policy = new SKUOrderPolicyInfo { DeptType = 1 };
            policy.DeptWrap.DepartInfo = new DepartmentInfo();
            policy.DeptCode = "S01";
            policy.DeptName = "一店";
            Assert.Equal("S01", policy.DeptWrap.DepartInfo.Code);
            Assert.Equal("一店", policy.DeptName);
            Assert.Equal("具体部门", policy.DeptTypeUI);
            Assert.Equal(string.Empty, policy.CategoryItemCode);

            // ACBeginDate writes AmountControl.BeginDate, CCEndDate writes CenterControl.EndDate
            // and TCBeginDate writes TrafficControl.BeginDate, all in the same string form.
            // DCEndDate is never set and reads back null.
            policy.ACBeginDate = new DateTime(2026, 12, 1);
            policy.CCEndDate = new DateTime(2026, 12, 31);
            policy.TCBeginDate = null;
            Assert.Equal("20261201", policy.AmountControl.BeginDate);
            Assert.Equal("20261231", policy.CenterControl.EndDate);
            Assert.Equal(string.Empty, policy.TrafficControl.BeginDate);
            Assert.Null(policy.TCBeginDate);
            Assert.Null(policy.DCEndDate);

            // Numeric AControlArea 1 reads back as the distribution-centre text. Each code or name
            // setter lands on its own nested object: supplier, DC, the SKU control's work state
            // and circulation mode, and the traffic control.
            policy.AControlArea = 1;
            policy.SuppInfoCode = "SP1";
            policy.DCNodeCode = "DC1";
            policy.SKUCWorkStateCode = "W1";
            policy.SKUCCirculationModeName = "直送";
            policy.TCTrafficCode = "T1";
            Assert.Equal("配送中心", policy.AControlAreaUI);
            Assert.Equal("SP1", policy.SuppInfo.SupplierCode);
            Assert.Equal("DC1", policy.DC.Code);
            Assert.Equal("W1", policy.SKUControl.WorkState.WorkStateCode);
            Assert.Equal("直送", policy.SKUControl.CirculationModeName);
            Assert.Equal("T1", policy.TrafficControl.Traffic.TrafficCode);
        }

        [Fact]
        public void Job9_OrderRefundPolicies()
        {
            // CPass and CPassAise both set the same ControlPass, and CPassStr and strCPassAise
            // both render its text.
            OrderRefundPolicyInfo policy = new OrderRefundPolicyInfo { CPass = ControlPassEnum.DC };
            Assert.Equal("从配送中心进货", policy.CPassStr);
            Assert.Equal(policy.CPassStr, policy.strCPassAise);

            // CPassAise 2 maps to ControlPassEnum.All, and the rendered text changes with it.
            policy.CPassAise = 2;
            Assert.Equal(ControlPassEnum.All, policy.GoodsLimitPolicy.ControlPass);
            Assert.Equal("从供应商配送中心进货", policy.CPassStr);

            // DeptTypep 1 gives the specific-department text for DeptType. DeptOrCate 1 routes the
            // code into DepartInfo and leaves DepartCategory null, the reverse of Job7's 0.
            policy.DeptTypep = 1;
            policy.DeptOrCate = 1;
            policy.DeptCode = "S01";
            policy.DeptName = "一店";
            Assert.Equal("具体部门", policy.DeptType);
            Assert.Null(policy.DeptWrap.DepartCategory);
            Assert.Equal("S01", policy.DeptWrap.DepartInfo.Code);
            Assert.Equal("一店", policy.DeptName);

            // The begin and end dates go to GoodsLimitPolicy and the allowed refund date goes to
            // Rdi, all in yyyyMMdd string form.
            policy.BegDateAise = new DateTime(2026, 12, 1);
            policy.EndDateAise = null;
            policy.AllowRefundDateAise = new DateTime(2026, 12, 15);
            Assert.Equal("20261201", policy.GoodsLimitPolicy.BeginDate);
            Assert.Equal(string.Empty, policy.GoodsLimitPolicy.EndDate);
            Assert.Null(policy.EndDateAise);
            Assert.Equal("20261215", policy.Rdi.AllowRefundDate);

            // Writing the code on policy.DC is enough for both DCCode and Rdi.DCCode to read it,
            // and NodeName reaches Rdi.DC.Name.
            policy.DC.Code = "DC1";
            policy.NodeName = "一号配送中心";
            Assert.Equal("DC1", policy.DCCode);
            Assert.Equal("DC1", policy.Rdi.DCCode);
            Assert.Equal("一号配送中心", policy.Rdi.DC.Name);
        }

        [Fact]
        public void Job10_RefundSKUPolicies()
        {
            // While no NDCCode is set, Remark is written to NoRefundSKU.
            RefundSKUPolicyInfo policy = new RefundSKUPolicyInfo();
            policy.Remark = "免退备注";
            Assert.Equal("免退备注", policy.NoRefundSKU.Remark);

            //免退配送中心已设置时，备注归指定退货
            policy.NDCCode = "DC1";
            // Once NDCCode is set, later Remark writes go to AllowRefundSKU and leave the earlier
            // remark untouched, and the getter reads AllowRefundSKU too. ADCName lands on
            // AllowRefundSKU.DC.
            policy.ADCName = "二号配送中心";
            policy.Remark = "指定备注";
            Assert.Equal("免退备注", policy.NoRefundSKU.Remark);
            Assert.Equal("指定备注", policy.AllowRefundSKU.Remark);
            Assert.Equal("指定备注", policy.Remark);
            Assert.Equal("二号配送中心", policy.AllowRefundSKU.DC.Name);

            // Setting the specific-department text gives DeptType 1, and DeptCode then reaches
            // DepartInfo without it being created by hand.
            policy.DeptTypeUI = "具体部门";
            policy.DeptCode = "S01";
            Assert.Equal(1, policy.DeptType);
            Assert.Equal("S01", policy.DeptWrap.DepartInfo.Code);

            // The NN and AA setters write the NoRefundSKU and AllowRefundSKU dates. NBeginDateAise
            // reads back the DateTime that NNBeginDateAise wrote.
            policy.NNBeginDateAise = new DateTime(2026, 12, 1);
            policy.AAEndDateAise = new DateTime(2026, 12, 31);
            policy.NNEndDateAise = null;
            Assert.Equal("20261201", policy.NoRefundSKU.BeginDate);
            Assert.Equal("20261231", policy.AllowRefundSKU.EndDate);
            Assert.Equal(new DateTime(2026, 12, 1), policy.NBeginDateAise);
            Assert.Null(policy.NNEndDateAise);

            //退货表格用自己的枚举写法，单品表格读出同样的文字
            SuppPriceInfo asDelivery = new SuppPriceInfo { PriceMode = PriceModeEnum.AsDelivery, WithHoldingRates = 25 };
            // Unlike Job8, the refund row starts without supplied goods and uses its own
            // GoodsInfo; the SKU row is then built over that same instance.
            RefundSKUPolicyDetailInfo refundGrid = new RefundSKUPolicyDetailInfo();
            refundGrid.Goods.BaseInfo.GoodsSuppliers = new List<SuppPriceInfo> { asDelivery };
            refundGrid.GoodsManagerAlias = "子码管理";
            refundGrid.GoodsMesureProperty = "计量";
            refundGrid.GoodsType = "生鲜原料";
            refundGrid.GoodsSalePrice = 8;
            refundGrid.GoodsPurchTaxRate = 9;

            SKUOrderPolicyDetailInfo skuGrid = new SKUOrderPolicyDetailInfo { Goods = refundGrid.Goods };
            Assert.Equal("子码管理", skuGrid.GoodsManagerAlias);
            Assert.Equal("计量", skuGrid.GoodsMesureProperty);
            Assert.Equal("生鲜原料", skuGrid.GoodsType);
            Assert.Equal(8, asDelivery.SuppSalePrice);
            Assert.Equal(6, asDelivery.SuppPurchPrice, 6);
            Assert.Equal(9, asDelivery.PurchTaxRate);
        }
    }
}
