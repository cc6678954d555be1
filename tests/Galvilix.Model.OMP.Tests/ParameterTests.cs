/*
 * Covers the order parameter models. OPLParamDetailInfo code and name setters route into whichever
 * goods, category, distribution-centre, supplier or fresh object is present, and keep the value
 * when none is. The tests also cover the goods, supplier, distribution-centre and fresh parameter
 * types, and how order flows name their order property.
 */
using System;
using Galvilix.Model.MDM;
using Xunit;

namespace Galvilix.Model.OMP.Tests
{
    /// <summary>
    /// 订货参数、订单流程与属性（jobs 11-12）
    /// </summary>
    public class ParameterTests
    {
        [Fact]
        public void Job11_OrderParameters()
        {
            // GoodsType 1 shows as 具体商品. With only a goods object present, GoodsCode writes into
            // it.
            OPLParamDetailInfo detail = new OPLParamDetailInfo { GoodsWrap = new GoodsWrap(), GoodsType = 1 };
            detail.GoodsCode = "G01";
            detail.GoodsName = "矿泉水";
            detail.GoodsWrap.Goods.GoodsSpec = "550ml";
            Assert.Equal("G01", detail.GoodsWrap.Goods.GoodsCode);
            Assert.Equal("矿泉水", detail.GoodsName);
            Assert.Equal("550ml", detail.GoodsSpec);
            Assert.Equal("具体商品", detail.GoodsTypeAlias);

            // Once a category is set, GoodsCode goes to the category, the goods keeps G01, and
            // GoodsSpec reads empty.
            detail.GoodsWrap.Category = new CategoryInfo();
            detail.GoodsCode = "C01";
            Assert.Equal("C01", detail.GoodsWrap.Category.CategoryCode);
            Assert.Equal("G01", detail.GoodsWrap.Goods.GoodsCode);
            Assert.Equal(string.Empty, detail.GoodsSpec);

            detail.DC = new NodeInfo();
            detail.Supp = new SupplierInfo();
            detail.GoodsCategory = new CategoryInfo();
            detail.DCCode = "DC1";
            detail.SuppName = "供应商";
            detail.GoodsCategoryCode = "C02";
            Assert.Equal("DC1", detail.DC.Code);
            Assert.Equal("供应商", detail.Supp.SupplierName);
            Assert.Equal("C02", detail.GoodsCategory.CategoryCode);

            // These objects have no nested DC, supplier, category or goods to write into. Each
            // value is still expected to read back as it was set.
            OPLParamDetailInfo byCode = new OPLParamDetailInfo();
            OPLParamDetailInfo byName = new OPLParamDetailInfo();
            byCode.GoodsCategoryCode = "C03";
            byCode.DCCode = "DC2";
            byCode.FreshCode = "F02";
            byCode.GoodsCode = "G02";
            byCode.SuppCode = "SP2";
            byName.GoodsCategoryName = "饮料";
            byName.DCName = "北区配送中心";
            byName.FreshName = "鲜奶";
            byName.GoodsName = "果汁";
            byName.SuppName = "乳业";
            Assert.Equal(new[] { "C03", "DC2", "F02", "G02", "SP2", "饮料", "北区配送中心", "鲜奶", "果汁", "乳业" },
                new[] { byCode.GoodsCategoryCode, byCode.DCCode, byCode.FreshCode, byCode.GoodsCode, byCode.SuppCode,
                    byName.GoodsCategoryName, byName.DCName, byName.FreshName, byName.GoodsName, byName.SuppName });

            // A wrapper whose Goods is null is expected to keep the code and name without failing.
            byCode.GoodsWrap = new GoodsWrap { Goods = null };
            byCode.GoodsCode = "G03";
            byName.GoodsWrap = new GoodsWrap { Goods = null };
            byName.GoodsName = "酸奶";
            Assert.Equal("G03", byCode.GoodsCode);
            Assert.Equal("酸奶", byName.GoodsName);

            GoodsParamInfo goodsParam = new GoodsParamInfo();
            goodsParam.GoodsWrap.Goods.GoodsCode = "G01";
            Assert.Equal("G01", goodsParam.GoodsCode);
            // After a category is set, GoodsName is expected to report the category's name.
            goodsParam.GoodsWrap.Category = new CategoryInfo { CategoryName = "饮料" };
            Assert.Equal("饮料", goodsParam.GoodsName);

            SuppParamInfo suppParam = new SuppParamInfo();
            // Receive times are four-digit hour-minute strings. BegTime is expected to parse 0830
            // into a time of day of 08:30.
            suppParam.ReceiveBeginTime = "0830";
            suppParam.ReceiveEndTime = "1745";
            suppParam.DeptCode = "C01";
            suppParam.Supp.SupplierCode = "SP1";
            Assert.Equal(new TimeSpan(8, 30, 0), suppParam.BegTime.TimeOfDay);
            Assert.Equal("0830", suppParam.ReceiveBeginTime);
            Assert.Equal("1745", suppParam.ReceiveEndTime);
            Assert.Equal("C01", suppParam.DeptWrap.DepartCategory.CategoryCode);
            Assert.Equal("C01", suppParam.DeptCode);
            // A code set through DeptCode is expected to land in the category slot, so the type
            // label reads 部门分类.
            Assert.Equal("部门分类", suppParam.DeptTypeUI);
            Assert.Equal("SP1", suppParam.SuppCode);

            DCParamInfo dcParam = new DCParamInfo();
            dcParam.FirstOrderDate = "20261215";
            // The empty string is expected to leave the earlier date in place.
            dcParam.FirstOrderDate = string.Empty;
            dcParam.DC.Code = "DC1";
            Assert.Equal(new DateTime(2026, 12, 15), dcParam.FirstOrderDateAlias);
            Assert.Equal("20261215", dcParam.FirstOrderDate);
            Assert.Equal("DC1", dcParam.DCCode);

            FreshParamInfo fresh = new FreshParamInfo();
            fresh.DeptName = "生鲜门店";
            fresh.Goods.GoodsCode = "F01";
            Assert.Equal("生鲜门店", fresh.DeptWrap.DepartCategory.CategoryName);
            Assert.Equal("生鲜门店", fresh.DeptName);
            Assert.Equal("F01", fresh.FreshCode);

            OPLParamBillInfo bill = new OPLParamBillInfo();
            bill.BuildMan.EmployeeName = "张三";
            Assert.Equal("张三", bill.BuildManName);
        }

        [Fact]
        public void Job12_OrderFlowsPropertiesAndConditions()
        {
            // A new flow has no order property, yet its type name defaults to the normal system
            // entry. Setting a name or code is expected to create the property.
            OrderApplyFlowInfo flow = new OrderApplyFlowInfo();
            Assert.Null(flow.OrderProp);
            Assert.Null(new OrderApplyFlowInfo().OrderPropName);
            Assert.Equal("01 系统属性:正常", new OrderApplyFlowInfo().OrderPropTypeName);
            Assert.Equal("正常订单", new OrderApplyFlowInfo { OrderPropName = "正常订单" }.OrderProp.OrderPropName);
            flow.OrderPropCode = "01";
            Assert.Equal("01", flow.OrderProp.OrderPropCode);

            flow.OrderPropName = "退货订单";
            flow.OrderPropType = OrderPropertyTypeEnum.Refund;
            Assert.Equal("退货订单", flow.OrderProp.OrderPropName);
            // The flow's label follows OrderPropType, while the property's own type name is
            // expected to read 用户属性 here and 系统属性 after SysOrder.
            Assert.Equal("02 系统属性:退货", flow.OrderPropTypeName);
            Assert.Equal("用户属性", flow.OrderProp.OrderPropTypeName);

            flow.OrderPropType = OrderPropertyTypeEnum.SysOrder;
            Assert.Equal("01 系统属性:正常", flow.OrderPropTypeName);
            Assert.Equal("系统属性", flow.OrderProp.OrderPropTypeName);

            flow.OrderPropType = OrderPropertyTypeEnum.Other;
            // Other is expected to show 未选择.
            Assert.Equal("未选择", flow.OrderPropTypeName);

            PickUpConditionInfo pickUp = new PickUpConditionInfo();
            pickUp.OrderProp.Add(flow.OrderProp);
            // The list is expected to hold the same instance, not a copy.
            Assert.Same(flow.OrderProp, pickUp.OrderProp[0]);
        }
    }
}
