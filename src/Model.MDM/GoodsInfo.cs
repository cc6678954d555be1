/*
 * Represents one goods item: identity strings, pack rate, type and management enums, flags,
 * shelf-life days, gross margin, and nested category, sub-group, barcode, price and base-data
 * objects. The constructor creates every nested object, so chains such as Category.CategoryCode or
 * PriceProperties.SalePrice can be read on a new instance without null checks. BarCode,
 * GoodsBaseBarCode, GoodsSpec and MeasureUnit hold no state of their own; they read and write
 * through BasePackBarCode, so BarCode and GoodsBaseBarCode are the same value under two names.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Serializable]
    public class GoodsInfo
    {
        private string goodsCode;
        private string goodsNo;
        private string goodsName;
        private string goodsBrand;
        /// <summary>
        /// Defaults to 0 until set; no member of this class uses it to convert quantities.
        /// </summary>
        private double packRate;
        /// <summary>
        /// The three enum fields start at 0, which is Unknown (alias GO), NormalGoods (alias Base)
        /// and Standard respectively.
        /// </summary>
        private GoodsTypeEnum goodsType;
        private GoodsManagerMode managerMode;
        private MesurePropertyTypeEnum mesureProperty;
        /// <summary>
        /// Both flags default to false and are stored as given; no member of this class reads them.
        /// </summary>
        private bool isDecimalControl;
        private bool isCategoryCode;
        /// <summary>
        /// Day counts default to 0 and are not range-checked, so negative values are kept as set.
        /// </summary>
        private int durability;
        private int daysBeforeCheckIn;
        /// <summary>
        /// Stored as given rather than computed from PriceProperties, so changing prices leaves it
        /// unchanged.
        /// </summary>
        private double grossMargin;
        private CategoryInfo category;
        private SubGroupInfo subGroup1;
        private SubGroupInfo subGroup2;
        private PackBarCodeInfo basePackBarCode;
        private GoodsPriceInfo priceProperties;
        private GoodsBaseInfo baseInfo;

        /// <summary>
        /// Every nested object is created here; setting one to null through its setter makes later
        /// chained reads throw NullReferenceException.
        /// </summary>
        public GoodsInfo()
        {
            category = new CategoryInfo();
            subGroup1 = new SubGroupInfo();
            subGroup2 = new SubGroupInfo();
            basePackBarCode = new PackBarCodeInfo();
            priceProperties = new GoodsPriceInfo();
            baseInfo = new GoodsBaseInfo();
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get { return goodsCode; }
            set { goodsCode = value; }
        }

        /// <summary>
        /// 商品货号
        /// </summary>
        public string GoodsNo
        {
            get { return goodsNo; }
            set { goodsNo = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        public string GoodsBrand
        {
            get { return goodsBrand; }
            set { goodsBrand = value; }
        }

        /// <summary>
        /// 整包装量纲
        /// </summary>
        public double PackRate
        {
            get { return packRate; }
            set { packRate = value; }
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        public GoodsTypeEnum GoodsType
        {
            get { return goodsType; }
            set { goodsType = value; }
        }

        /// <summary>
        /// 库存管理方式
        /// </summary>
        public GoodsManagerMode ManagerMode
        {
            get { return managerMode; }
            set { managerMode = value; }
        }

        /// <summary>
        /// 计量属性
        /// </summary>
        public MesurePropertyTypeEnum MesureProperty
        {
            get { return mesureProperty; }
            set { mesureProperty = value; }
        }

        /// <summary>
        /// 小数控制
        /// </summary>
        public bool IsDecimalControl
        {
            get { return isDecimalControl; }
            set { isDecimalControl = value; }
        }

        /// <summary>
        /// 归属类别
        /// </summary>
        public bool IsCategoryCode
        {
            get { return isCategoryCode; }
            set { isCategoryCode = value; }
        }

        /// <summary>
        /// 保质期(天)
        /// </summary>
        public int Durability
        {
            get { return durability; }
            set { durability = value; }
        }

        /// <summary>
        /// 入库拒收天数
        /// </summary>
        public int DaysBeforeCheckIn
        {
            get { return daysBeforeCheckIn; }
            set { daysBeforeCheckIn = value; }
        }

        /// <summary>
        /// 毛利率
        /// </summary>
        public double GrossMargin
        {
            get { return grossMargin; }
            set { grossMargin = value; }
        }

        /// <summary>
        /// 商品分类
        /// </summary>
        public CategoryInfo Category
        {
            get { return category; }
            set { category = value; }
        }

        /// <summary>
        /// 辅助分类1
        /// </summary>
        public SubGroupInfo SubGroup1
        {
            get { return subGroup1; }
            set { subGroup1 = value; }
        }

        /// <summary>
        /// 辅助分类2
        /// </summary>
        public SubGroupInfo SubGroup2
        {
            get { return subGroup2; }
            set { subGroup2 = value; }
        }

        /// <summary>
        /// 基本包装条码
        /// </summary>
        public PackBarCodeInfo BasePackBarCode
        {
            get { return basePackBarCode; }
            set { basePackBarCode = value; }
        }

        /// <summary>
        /// 价格属性
        /// </summary>
        public GoodsPriceInfo PriceProperties
        {
            get { return priceProperties; }
            set { priceProperties = value; }
        }

        /// <summary>
        /// 基本资料
        /// </summary>
        public GoodsBaseInfo BaseInfo
        {
            get { return baseInfo; }
            set { baseInfo = value; }
        }

        /// <summary>
        /// 基本条码（即基本包装条码的条码）
        /// </summary>
        public string BarCode
        {
            // Setting BarCode also changes GoodsBaseBarCode, because both write
            // BasePackBarCode.BarCode. If BasePackBarCode has been set to null, both the getter
            // and the setter throw NullReferenceException.
            get { return BasePackBarCode.BarCode; }
            set { BasePackBarCode.BarCode = value; }
        }

        /// <summary>
        /// 基本条码（即基本包装条码的条码）
        /// </summary>
        public string GoodsBaseBarCode
        {
            // Uses the same storage as BarCode; assigning a new BasePackBarCode changes what this
            // returns.
            get { return BasePackBarCode.BarCode; }
            set { BasePackBarCode.BarCode = value; }
        }

        /// <summary>
        /// 规格（即基本包装条码的规格）
        /// </summary>
        public string GoodsSpec
        {
            // Passes through to BasePackBarCode.GoodsSpec, so the spec follows whichever
            // PackBarCodeInfo object is currently attached.
            get { return BasePackBarCode.GoodsSpec; }
            set { BasePackBarCode.GoodsSpec = value; }
        }

        /// <summary>
        /// 计量单位（即基本包装条码的计量单位）
        /// </summary>
        public string MeasureUnit
        {
            // Passes through to BasePackBarCode.MeasureUnit; for example, after
            // BasePackBarCode.MeasureUnit is set to box, this getter returns box.
            get { return BasePackBarCode.MeasureUnit; }
            set { BasePackBarCode.MeasureUnit = value; }
        }
    }
}
