/*
 * Checks CSMCommonDetailInfo's quantity and money rules and DepartmentWrap's choice between a
 * department and a category. It also checks that every public class in the model assembly carries
 * the Serializable attribute.
 */
using System;
using System.Linq;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;
using Xunit;

namespace Galvilix.Model.OMP.Tests
{
    /// <summary>
    /// 主数据与通用明细：CSMCommonDetailInfo 的数量金额规则、DepartmentWrap、可序列化约定
    /// </summary>
    public class MasterDataTests
    {
        [Fact]
        public void CommonDetail_WholeAndOddMakeTheAmount()
        {
            CSMCommonDetailInfo common = new CSMCommonDetailInfo { UnitRate = 12 };

            common.WholeAmount = 2;
            Assert.Equal(24, common.Amount);
            common.OddAmount = 5;
            Assert.Equal(29, common.Amount);
            Assert.Equal(2, common.WholeAmount);

            common.PurchPrice = 2;
            // Whole 2 and odd 5 are kept, so the rate change gives 2 * 10 + 5 = 25, and money
            // becomes 25 * 2 = 50.
            common.UnitRate = 10;
            Assert.Equal(25, common.Amount);
            Assert.Equal(50, common.PurchMoney);
        }

        [Theory]
        [InlineData(12, 34, 2, 10)]
        [InlineData(0, 34, 0, 34)]
        public void CommonDetail_AmountSplitsIntoWholeAndOdd(double unitRate, double amount, int whole, double odd)
        {
            CSMCommonDetailInfo common = new CSMCommonDetailInfo { UnitRate = unitRate };

            common.Amount = amount;

            Assert.Equal(whole, common.WholeAmount);
            Assert.Equal(odd, common.OddAmount);
            Assert.Equal(amount, common.Amount);
        }

        [Fact]
        public void CommonDetail_MoneyIsAmountTimesPrice_WithTaxAndMargin()
        {
            // The prices go in while the amount is 0, so no money exists until setting Amount to
            // 10 runs the full recalculation.
            CSMCommonDetailInfo common = new CSMCommonDetailInfo { PurchPrice = 2.5, PurchPriceExTax = 2, SalePrice = 4 };

            common.Amount = 10;
            Assert.Equal(25, common.PurchMoney);
            Assert.Equal(20, common.PurchMoneyExTax);
            Assert.Equal(40, common.SaleMoeny);
            Assert.Equal(5, common.PurchTax);
            Assert.Equal(15, common.Margin);

            common.SalePrice = 5;
            Assert.Equal(50, common.SaleMoeny);

            //直接给出的金额保持原值
            common.PurchMoney = 24;
            Assert.Equal(24, common.PurchMoney);
            // The tax is 24 - 20 and the margin is 50 - 24; the 50 comes from sale price 5 times
            // 10 units.
            Assert.Equal(4, common.PurchTax);
            Assert.Equal(26, common.Margin);
        }

        [Theory]
        [InlineData(true, true, "S01", "一店")]
        [InlineData(false, true, "C01", "生鲜门店")]
        [InlineData(false, false, "", "")]
        public void DepartmentWrap_DepartmentBeforeCategory(bool department, bool category, string code, string name)
        {
            // The department wins when both are present, and the category fills in when only it is
            // present. With neither, empty strings are expected, not nulls.
            DepartmentWrap wrap = new DepartmentWrap();
            if (department)
            {
                wrap.DepartInfo = new DepartmentInfo { Code = "S01", Name = "一店" };
            }
            if (category)
            {
                wrap.DepartCategory = new CategoryInfo { CategoryCode = "C01", CategoryName = "生鲜门店" };
            }

            Assert.Equal(code, wrap.DeptCode);
            Assert.Equal(name, wrap.DeptName);
        }

        [Fact]
        public void EveryModelClassIsSerializable()
        {
            // Scans every public class in the assembly that holds ApplyBillInfo. The two Contains
            // checks confirm that the scan reached both namespaces. A new public class without
            // [Serializable] fails this test.
            Type[] classes = typeof(ApplyBillInfo).Assembly.GetTypes().Where(t => t.IsClass && t.IsPublic).ToArray();

            Assert.Contains(typeof(GoodsInfo), classes);
            Assert.Contains(typeof(CSMCommonDetailInfo), classes);
            Assert.All(classes, t => Assert.True(Attribute.IsDefined(t, typeof(SerializableAttribute)), t.FullName));
        }
    }
}
