/*
 * Presents one goods item of an SKU order policy as a flat set of properties. Most of them read
 * and write straight through to the GoodsInfo in Goods and to objects nested in it: category, base
 * pack barcode, base info, price properties, seasonal data and subgroups. Several properties
 * translate enum or boolean values to fixed Chinese display labels and back, and unrecognised
 * labels fall to a fixed fallback value when written. Two price setters also push the new value to
 * every supplier price entry of the goods. Goods has no lazy creation, so it must be assigned
 * before any goods property is used. Remark and SKUOrderPolicys are stored on this object only.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [System.SerializableAttribute()]
    public class SKUOrderPolicyDetailInfo
    {
        #region Variables
        /// <summary>
        /// Null until assigned. Every goods property below dereferences it, so reading or writing
        /// any of them before Goods is set throws NullReferenceException.
        /// </summary>
        GoodsInfo goods;
        string remark;
        /// <summary>
        /// Non-generic list, null until assigned. Nothing here checks the type of its elements.
        /// </summary>
        IList sKUOrderPolicys;
        #endregion

        #region GoodsProperties
        public GoodsInfo Goods
        {
            get { return goods; }
            set { goods = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public IList SKUOrderPolicys
        {
            get { return sKUOrderPolicys; }
            set { sKUOrderPolicys = value; }
        }
        public string GoodsType
        {
            get
            {
                // Unknown is shown as the general-goods label. Other, and any member not listed,
                // reads as "".
                switch (Goods.GoodsType)
                {
                    case GoodsTypeEnum.Unknown: return "一般商品";
                    case GoodsTypeEnum.Joint: return "联营商品";
                    case GoodsTypeEnum.FreshIntegrated: return "A进A出生鲜";
                    case GoodsTypeEnum.FreshNonIntegrated: return "A进B出生鲜";
                    case GoodsTypeEnum.FreshRawMaterial: return "生鲜原料";
                    case GoodsTypeEnum.FreshSet: return "生鲜归集";
                    default: return "";
                }
            }

            set
            {
                // Matches labels exactly. Any other text, including null, sets Other. Example:
                // assigning "x" stores Other, and reading back gives "", not "x".
                switch (value)
                {
                    case "一般商品": Goods.GoodsType = GoodsTypeEnum.Unknown; break;
                    case "联营商品": Goods.GoodsType = GoodsTypeEnum.Joint; break;
                    case "A进A出生鲜": Goods.GoodsType = GoodsTypeEnum.FreshIntegrated; break;
                    case "A进B出生鲜": Goods.GoodsType = GoodsTypeEnum.FreshNonIntegrated; break;
                    case "生鲜原料": Goods.GoodsType = GoodsTypeEnum.FreshRawMaterial; break;
                    case "生鲜归集": Goods.GoodsType = GoodsTypeEnum.FreshSet; break;
                    default: Goods.GoodsType = GoodsTypeEnum.Other; break;
                }
            }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get { return Goods.GoodsCode; }
            set { Goods.GoodsCode = value; }
        }
        /// <summary>
        /// 商品货号
        /// </summary>
        public string GoodsNo
        {
            get { return Goods.GoodsNo; }
            set { Goods.GoodsNo = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return Goods.GoodsName; }
            set { Goods.GoodsName = value; }
        }
        /// <summary>
        /// 基本条码
        /// </summary>
        public string GoodsBarCode
        {
            get { return Goods.BarCode; }
            set { Goods.BarCode = value; }
        }
        /// <summary>
        /// 商品分类编码
        /// </summary>
        public string GoodsCategoryCode
        {
            // Goes through Goods.Category, so both Goods and its Category must be non-null for the
            // code and the name below.
            get { return Goods.Category.CategoryCode; }
            set { Goods.Category.CategoryCode = value; }
        }
        /// <summary>
        /// 商品分类名称
        /// </summary>
        public string GoodsCategoryName
        {
            get { return Goods.Category.CategoryName; }
            set { Goods.Category.CategoryName = value; }
        }
        /// <summary>
        /// 产地
        /// </summary>
        public string GoodsProduceArea
        {
            // Area, spec and measure unit all go through Goods.BasePackBarCode, which must be
            // non-null.
            get { return Goods.BasePackBarCode.ProdArea; }
            set { Goods.BasePackBarCode.ProdArea = value; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string GoodsSpec
        {
            get { return Goods.BasePackBarCode.GoodsSpec; }
            set { Goods.BasePackBarCode.GoodsSpec = value; }
        }
        /// <summary>
        /// 商品品牌
        /// </summary>
        public string GoodsBrand
        {
            get { return Goods.GoodsBrand; }
            set { Goods.GoodsBrand = value; }
        }
        /// <summary>
        /// 进项税率
        /// </summary>
        public double GoodsPurchTaxRate
        {
            get { return Goods.PriceProperties.PurchTaxRate; }
            set 
            {
                // The goods-level rate is set first. It is set even when the supplier list is null
                // or empty, in which case the loop is skipped.
                Goods.PriceProperties.PurchTaxRate = value;
                if (Goods.BaseInfo.GoodsSuppliers != null && Goods.BaseInfo.GoodsSuppliers.Count > 0)
                {
                    foreach (SuppPriceInfo suppInfo in Goods.BaseInfo.GoodsSuppliers)
                    {
                        // Every supplier entry gets the same purchase tax rate, replacing any
                        // per-supplier rate it held.
                        suppInfo.PurchTaxRate = value;
                    }
                }
            }
        }
        /// <summary>
        /// 销项税率
        /// </summary>
        public double GoodsSaleTaxRate
        {
            get { return Goods.PriceProperties.SaleTaxRate; }
            set { Goods.PriceProperties.SaleTaxRate = value; }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string GoodsMeasureUnit
        {
            get { return Goods.BasePackBarCode.MeasureUnit; }
            set { Goods.BasePackBarCode.MeasureUnit = value; }
        }
        /// <summary>
        /// 生产厂家编码
        /// </summary>
        public string GoodsManufacturerCode
        {
            get
            {
                // Manufacturer code and name go through Goods.BaseInfo.Manufacturer, so that chain
                // must be fully populated.
                return Goods.BaseInfo.Manufacturer.SupplierCode;
            }
            set { Goods.BaseInfo.Manufacturer.SupplierCode = value; }
        }
        /// <summary>
        /// 生产厂家名称
        /// </summary>
        public string GoodsManufacturerName
        {
            get
            {
                return Goods.BaseInfo.Manufacturer.SupplierName;
            }
            set { Goods.BaseInfo.Manufacturer.SupplierName = value; }
        }
        /// <summary>
        /// 保质期
        /// </summary>
        public int GoodsDurability
        {
            get { return Goods.Durability; }
            set { Goods.Durability = value; }
        }
        /// <summary>
        /// 效期控制(入库拒收天数)
        /// </summary>
        public int GoodsDaysBeforeCheckIn
        {
            get { return Goods.DaysBeforeCheckIn; }
            set { Goods.DaysBeforeCheckIn = value; }
        }
        /// <summary>
        /// 小数控制
        /// </summary>
        public bool GoodsIsDecimalControl
        {
            get { return Goods.IsDecimalControl; }
            set { Goods.IsDecimalControl = value; }
        }
        /// <summary>
        /// 小数控制（alias）
        /// </summary>
        public string GoodsIsDecimalControlAlias
        {
            get
            {
                // Maps the flag to the yes label "是" or the no label "否".
                if (Goods.IsDecimalControl)
                {
                    return "是";
                }
                else if (!Goods.IsDecimalControl)
                {
                    return "否";
                }
                else
                    return "";
            }
            set
            {
                // Only the exact text "是" sets true. "否", null and any other text all set false.
                if (value == "是")
                {
                    Goods.IsDecimalControl = true;
                }
                else
                {
                    Goods.IsDecimalControl = false;
                }
            }
        }
        /// <summary>
        /// //计量属性，标准、计量、称量
        /// </summary>
        public string GoodsMesureProperty
        {
            get
            {
                // Standard, Mesure and Weighment get their labels. Other and any unlisted member
                // read as "".
                switch (Goods.MesureProperty)
                {
                    case MesurePropertyTypeEnum.Standard: return "标准";
                    case MesurePropertyTypeEnum.Mesure: return "计量";
                    case MesurePropertyTypeEnum.Weighment: return "称重";
                    default: return "";
                }
            }
            set
            {
                // Unmatched text sets Other, which then reads back as "". Note that the weighing
                // label is "称重", the same text the getter returns.
                switch (value)
                {
                    case "标准": Goods.MesureProperty = MesurePropertyTypeEnum.Standard; break;
                    case "计量": Goods.MesureProperty = MesurePropertyTypeEnum.Mesure; break;
                    case "称重": Goods.MesureProperty = MesurePropertyTypeEnum.Weighment; break;
                    default: Goods.MesureProperty = MesurePropertyTypeEnum.Other; break;
                }
            }
        }
        /// <summary>
        /// 制单日期
        /// </summary>
        public string GoodsBuildDate
        {
            get { return Goods.BaseInfo.BuildDate; }
            set { Goods.BaseInfo.BuildDate = value; }
        }
        /// <summary>
        /// 不含税采购价格
        /// </summary>
        public double GoodsPurchPriceExTax
        {
            get { return Goods.PriceProperties.PurchPriceExTax; }
            set { Goods.PriceProperties.PurchPriceExTax = value; }
        }
        /// <summary>
        /// 含税采购价格
        /// </summary>
        public double GoodsPurchPrice
        {
            get { return Goods.PriceProperties.PurchPrice; }
            set { Goods.PriceProperties.PurchPrice = value; }
        }

        /// <summary>
        /// 销售价格
        /// </summary>
        public double GoodsSalePrice
        {
            get { return Goods.PriceProperties.SalePrice; }
            set
            {
                // Goods-level sale price first. The supplier entries follow only when the list is
                // non-null and non-empty.
                Goods.PriceProperties.SalePrice = value;
                if (Goods.BaseInfo.GoodsSuppliers != null && Goods.BaseInfo.GoodsSuppliers.Count > 0)
                {
                    foreach (SuppPriceInfo suppInfo in Goods.BaseInfo.GoodsSuppliers)
                    {
                        // Each supplier entry takes the new sale price.
                        suppInfo.SuppSalePrice = value;
                        if (suppInfo.PriceMode == PriceModeEnum.NetPriceMode)
                        {
                            suppInfo.WithHoldingRates = suppInfo.WithHoldingRates;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 最低售价
        /// </summary>
        public double MinSalePrice
        {
            get { return Goods.PriceProperties.MinSalePrice; }
            set { Goods.PriceProperties.MinSalePrice = value; }
        }
        /// <summary>
        /// 最高售价
        /// </summary>
        public double MaxSalePrice
        {
            get { return Goods.PriceProperties.MaxSalePrice; }
            set { Goods.PriceProperties.MaxSalePrice = value; }
        }
        /// <summary>
        /// 季节编码
        /// </summary>
        public string GoodsSeasonalCode
        {
            // Seasonal code and name go through Goods.BaseInfo.Seasonal, which must be non-null.
            get { return Goods.BaseInfo.Seasonal.SeasonalCode; }
            set { Goods.BaseInfo.Seasonal.SeasonalCode = value; }
        }
        /// <summary>
        /// 季节名称
        /// </summary>
        public string GoodsSeasonalName
        {
            get { return Goods.BaseInfo.Seasonal.SeasonalName; }
            set { Goods.BaseInfo.Seasonal.SeasonalName = value; }
        }
        /// <summary>
        /// 归属类别
        /// </summary>
        public bool GoodsIsCategoryCode
        {
            get { return Goods.IsCategoryCode; }
            set { Goods.IsCategoryCode = value; }
        }
        /// <summary>
        /// 归属类别
        /// </summary>
        public string GoodsIsCategoryCodeAlias
        {
            get
            {
                // True reads as "是" and false as "否".
                if (Goods.IsCategoryCode)
                {
                    return "是";
                }
                else
                    return "否";
            }
            set
            {
                // As with the decimal-control alias, only the exact text "是" sets true.
                if (value == "是")
                {
                    Goods.IsCategoryCode = true;
                }
                else
                {
                    Goods.IsCategoryCode = false;
                }
            }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string GoodsLastModifyDate
        {
            get { return Goods.BaseInfo.LastModifyDate; }
            set { Goods.BaseInfo.LastModifyDate = value; }
        }
        /// <summary>
        /// 非统采商品备注
        /// </summary>
        public string GoodsRemark
        {
            get { return Goods.BaseInfo.Remark; }
            set { Goods.BaseInfo.Remark = value; }
        }

        /// <summary>
        /// 操作配销权限商品-门类编码
        /// </summary>
        public string SubGroup1Code
        {
            get { return Goods.SubGroup1.SubGroupCode; }
            // The setter writes through the goods field and the getter through Goods. Both reach
            // the same object, because Goods returns the field unchanged.
            set { goods.SubGroup1.SubGroupCode = value; }
        }

        /// <summary>
        /// 操作配销权限商品-类别编码
        /// </summary>
        public string SubGroup2Code
        {
            get { return Goods.SubGroup2.SubGroupCode; }
            set { goods.SubGroup2.SubGroupCode = value; }
        }

        /// <summary>
        /// 商品库存管理别名
        /// </summary>
        public string GoodsManagerAlias
        {
            get
            {
                // NormalGoods and Batch have their own labels. Every other mode, including
                // GiftCard, reads as the sub-code management label.
                if (Goods.ManagerMode == GoodsManagerMode.NormalGoods)
                {
                    return "基本管理";
                }
                else if (Goods.ManagerMode == GoodsManagerMode.Batch)
                {
                    return "批号管理";
                }
                else
                    return "子码管理";
            }
            set
            {
                // Any text other than the two exact labels sets GiftCard. Example: assigning the
                // sub-code label stores GiftCard, which the getter shows as the sub-code label
                // again.
                if (value == "基本管理")
                {
                    Goods.ManagerMode = GoodsManagerMode.NormalGoods;
                }
                else if (value == "批号管理")
                {
                    Goods.ManagerMode = GoodsManagerMode.Batch;
                }
                else
                    Goods.ManagerMode = GoodsManagerMode.GiftCard;
            }
        }

        /// <summary>
        /// 毛利 
        /// </summary>
        public double GoodsGrossMargin
        {
            // The margin is stored as given on the goods. Nothing here derives it from the prices
            // above.
            get { return Goods.GrossMargin; }
            set { Goods.GrossMargin = value; }
        }
        #endregion
    }
}
