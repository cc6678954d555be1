/*
 * Runs one reflection-driven theory over many UI text properties of the model classes. Each case
 * writes a known text through the property setter and expects the same text back. It then writes a
 * text that no mapping knows and expects that row's fallback. Rows carry a factory rather than an
 * instance, so each run starts from a fresh object and one row's writes cannot leak into another.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Galvilix.Model.MDM;
using Xunit;

namespace Galvilix.Model.OMP.Tests
{
    /// <summary>
    /// 界面文字属性：写入后读回同一文字；写入未知文字时的退路
    /// </summary>
    public class UiTextTests
    {
        public static IEnumerable<object[]> TextProperties()
        {
            // These factories are shared by several rows. The SKU grid is given a GoodsInfo, while
            // the refund grid is built without one.
            Func<object> orderPolicy = () => new OrderPolicyInfo();
            Func<object> skuPolicy = () => new SKUOrderPolicyInfo();
            Func<object> skuGrid = () => new SKUOrderPolicyDetailInfo { Goods = new GoodsInfo() };
            Func<object> refundGrid = () => new RefundSKUPolicyDetailInfo();
            //对象工厂, 属性, 往返文字（非默认值）, 未知文字后读出的文字（未知文字不改值时即往返文字）
            yield return new object[] { orderPolicy, "ControlAreaUI", "订单中心", "订单中心" };
            yield return new object[] { orderPolicy, "ControlTypeUI", "库存金额(含税)", "库存金额(含税)" };
            yield return new object[] { orderPolicy, "ControlPassUI", "从供应商进货", "从供应商进货" };
            // Where the fallback differs from the round-trip text, an unknown alias sets a fixed
            // value: here the bill type ends up as the order-limit text.
            yield return new object[] { (Func<object>)(() => new OrderPolicyBillInfo()), "OrderPolicyTypeAise", "配送中心", "订单限量" };
            yield return new object[] { skuPolicy, "AControlAreaUI", "门店", "门店" };
            yield return new object[] { skuPolicy, "AControlPassUI", "从供应商配送中心进货", "从供应商配送中心进货" };
            yield return new object[] { skuPolicy, "AControlTypeUI", "限可销天数", "限可销天数" };
            yield return new object[] { skuPolicy, "AControlModeUI", "警告", "警告" };
            yield return new object[] { skuPolicy, "WControlAreaUI", "所有", "所有" };
            yield return new object[] { skuPolicy, "WControlPassUI", "从配送中心进货", "从配送中心进货" };
            yield return new object[] { skuPolicy, "CControlTypeUI", "不允许申请", "不允许申请" };
            // The goods type and measure property read back empty after unknown text, so the
            // earlier value is cleared rather than kept.
            yield return new object[] { skuGrid, "GoodsType", "A进B出生鲜", "" };
            yield return new object[] { skuGrid, "GoodsMesureProperty", "计量", "" };
            // The SKU row's manager alias falls back to the sub-code text. The refund row
            // round-trips that same text, so its case cannot tell a kept value from a reset one.
            yield return new object[] { skuGrid, "GoodsManagerAlias", "批号管理", "子码管理" };
            yield return new object[] { skuGrid, "GoodsIsDecimalControlAlias", "是", "否" };
            yield return new object[] { skuGrid, "GoodsIsCategoryCodeAlias", "是", "否" };
            yield return new object[] { refundGrid, "GoodsType", "生鲜归集", "" };
            yield return new object[] { refundGrid, "GoodsMesureProperty", "称重", "" };
            yield return new object[] { refundGrid, "GoodsManagerAlias", "子码管理", "子码管理" };
            yield return new object[] { refundGrid, "GoodsIsDecimalControlAlias", "是", "否" };
            yield return new object[] { refundGrid, "GoodsIsCategoryCodeAlias", "是", "否" };
            // The remaining rows apply the same check to other models; both MOCType aliases fall
            // back to the same text.
            yield return new object[] { (Func<object>)(() => new RefundSKUPolicyInfo()), "DeptTypeUI", "所有部门", "分类部门" };
            yield return new object[] { (Func<object>)(() => new ProfitAndLossOrderBillInfo()), "AreaAlis", "销售区域", "存储区域" };
            yield return new object[] { (Func<object>)(() => new DistGroupBillInfo()), "DvSexAlis", "男", "女" };
            yield return new object[] { (Func<object>)(() => new SuppParamInfo()), "MOCTypeAlias", "最大包装数量", "含税金额" };
            yield return new object[] { (Func<object>)(() => new DCParamInfo()), "MOCTypeAlias", "最大包装数量", "含税金额" };
            yield return new object[] { (Func<object>)(() => new FreshParamInfo()), "IsDayClearAlias", "是", "否" };
        }

        [Theory]
        [MemberData(nameof(TextProperties))]
        public void TextRoundTripsAndUnknownTextFallsBack(Func<object> create, string property, string text, string fallback)
        {
            object model = create();
            // GetProperty finds a public property by exact name. A misspelled name returns null,
            // and the test then fails on the next call.
            PropertyInfo info = model.GetType().GetProperty(property);

            // The known text is written first so the unknown-text step starts from a non-default
            // value. Otherwise a fallback equal to the default could pass even if the setter
            // ignored its input.
            info.SetValue(model, text);
            Assert.Equal(text, info.GetValue(model));

            // The same unknown text is used for every row, so only each property's own fallback
            // rule decides the result.
            info.SetValue(model, "未知");
            Assert.Equal(fallback, info.GetValue(model));
        }
    }
}
