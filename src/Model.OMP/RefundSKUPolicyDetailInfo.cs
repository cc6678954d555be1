/*
 * Serializable row model for one goods line in a refund policy, wrapping a GoodsInfo and exposing
 * its fields as flat properties. The Goods getter creates an empty GoodsInfo on first use, and
 * every flat property goes through it, so a fresh row can be read or filled field by field.
 * Several properties translate between enum values and fixed display texts in both directions. Two
 * price setters also copy the new value into every supplier price record of the goods.
 */
using System;
using System.Collections.Generic;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 退货策略明细
    /// </summary>
    [Serializable]
    public class RefundSKUPolicyDetailInfo
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        private GoodsInfo goods;
        public GoodsInfo Goods
        {
            get
            {
                // Lazy creation keeps every flattened property below from failing on a null Goods;
                // assigning null in the setter leaves it null only until the next read.
                if (goods == null)
                {
                    goods = new GoodsInfo();
                }
                return goods;
            }
            set
            {
                if (goods == null)
                {
                    goods = new GoodsInfo();
                }
                goods = value;
            }
        }

        /// <summary>
        /// 退货策略集合(详细)
        /// </summary>
        private System.Collections.IList rSKUPolList;
        public System.Collections.IList RSKUPolList
        {
            // Untyped list with no default, so it is null until assigned.
            get { return rSKUPolList; }
            set { rSKUPolList = value; }
        }

        /// <summary>
        /// 商品类型界面显示
        /// </summary>
         public string GoodsType
        {
            get { 
                // Each known goods type maps to its display text; OT and any other value fall to
                // the default and show as empty text.
                switch (Goods.GoodsType)
                {
                    case GoodsTypeEnum.GO:
                        return "一般商品";
                    case GoodsTypeEnum.JO:
                        return "联营商品";
                    case GoodsTypeEnum.A0:
                        return "A进A出生鲜";
                    case GoodsTypeEnum.AA:
                        return "A进B出生鲜";
                    case GoodsTypeEnum.RW:
                        return "生鲜原料";
                    case GoodsTypeEnum.PD:
                        return "生鲜归集";
                    default:
                        return "";
                }
            }
            set {
                switch (value)
                {
                    case "一般商品":
                        Goods.GoodsType = GoodsTypeEnum.GO;
                        break;
                    case "联营商品":
                        Goods.GoodsType = GoodsTypeEnum.JO;
                        break;
                    case "A进A出生鲜":
                        Goods.GoodsType = GoodsTypeEnum.A0;
                        break;
                    case "A进B出生鲜":
                        Goods.GoodsType = GoodsTypeEnum.AA;
                        break;
                    case "生鲜原料":
                        Goods.GoodsType = GoodsTypeEnum.RW;
                        break;
                    case "生鲜归集":
                        Goods.GoodsType = GoodsTypeEnum.PD;
                        break;
                    // Any text not listed, including null or empty, is stored as OT, so such a
                    // value reads back as empty rather than as what was written.
                    default:
                        Goods.GoodsType = GoodsTypeEnum.OT;
                        break;

                }
            }
        }

         /// <summary>
         /// 商品编号
         /// </summary>
         public string GoodsCode
         {
             // Each plain Goods property from here on reads and writes the matching GoodsInfo
             // member with no conversion.
             get { return Goods.GoodsCode; }
             set { Goods.GoodsCode = value; }
         }

         /// <summary>
         /// 商品内码
         /// </summary>
         public string GoodsNo
         {
             get { return Goods.GoodsNo; }
             set { Goods.GoodsNo = value; }
         }

         /// <summary>
         /// 品名
         /// </summary>
         public string GoodsName
         {
             get { return Goods.GoodsName; }
             set { Goods.GoodsName = value; }
         }

        /// <summary>
         /// 商品分类编号
         /// </summary>
         public string GoodsCategoryCode
        {
             // Goes through Goods.Category, so it relies on GoodsInfo supplying a Category object.
             // The same applies to BasePackBarCode, PriceProperties, BaseInfo and the other nested
             // objects used below.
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
         /// 品牌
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
                 // The goods-level rate is written first, then the same rate is copied into every
                 // supplier price record, so goods and supplier rates are equal after each
                 // assignment.
                 Goods.PriceProperties.PurchTaxRate = value;
                 // A null or empty supplier collection skips the copy, and only the goods-level
                 // rate changes.
                 if (Goods.BaseInfo.GoodsSuppliers != null && Goods.BaseInfo.GoodsSuppliers.Count > 0)
                 {
                     foreach (SuppPriceInfo sp in Goods.BaseInfo.GoodsSuppliers)
                     {
                         sp.PurchTaxRate = value;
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
             // Unlike the purchase rate, the sale rate is stored only on the goods and is not
             // pushed to supplier records.
             set { Goods.PriceProperties.SaleTaxRate = value; }
         }

         /// <summary>
         /// 商品单位
         /// </summary>
         public string GoodsMeasureUnit
         {
             get { return Goods.BasePackBarCode.MeasureUnit; }
             set { Goods.BasePackBarCode.MeasureUnit = value; }
         }

         /// <summary>
         /// 生产厂家编号
         /// </summary>
         public string GoodsManufacturerCode
         {
             // Manufacturer is a supplier record under BaseInfo, so code and name come from its
             // SupplierCode and SupplierName.
             get { return Goods.BaseInfo.Manufacturer.SupplierCode; }
             set { Goods.BaseInfo.Manufacturer.SupplierCode = value; }
         }

         /// <summary>
         /// 生产厂家名称
         /// </summary>
         public string GoodsManufacturerName
         {
             get { return Goods.BaseInfo.Manufacturer.SupplierName; }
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
         /// 收货拒收期
         /// </summary>
         public int GoodsDaysBeforeCheckIn
         {
             get { return Goods.DaysBeforeCheckIn; }
             set { Goods.DaysBeforeCheckIn = value; }
         }

         /// <summary>
         /// 小数点位数
         /// </summary>
         public bool GoodsIsDecimalControl
         {
             // Underlying flag; GoodsIsDecimalControlAlias presents it as yes/no text.
             get { return Goods.IsDecimalControl; }
             set { Goods.IsDecimalControl = value; }
         }

         /// <summary>
         /// 小数点位数界面显示
         /// </summary>
         public string GoodsIsDecimalControlAlias
         {
             get
             {
                 // Returns the yes text for true and the no text for false.
                 if (Goods.IsDecimalControl)
                 {
                     return "是";
                 }
                 else if (!Goods.IsDecimalControl)
                 {
                     return "否";
                 }
                 else return "";
             }
             // Only the exact yes text sets true; any other string, including null or empty, sets
             // false.
             set { if (value == "是") { Goods.IsDecimalControl = true; } else { Goods.IsDecimalControl = false; } }
         }

         /// <summary>
         /// 计量属性
         /// </summary>
         public string GoodsMesureProperty
         {
             get {
                 // Standard, Measure and Weight map to their texts; None and any other value show
                 // as empty.
                 switch (Goods.MesureProperty)
                 {
                     case MesurePropertyTypeEnum.Standard:
                         return "标准";
                     case MesurePropertyTypeEnum.Measure:
                         return "计量";
                     case MesurePropertyTypeEnum.Weight:
                         return "称重";
                     default:
                         return "";
                 }
             }
             set
             {
                 switch (value)
                 {
                     case "标准":
                         Goods.MesureProperty = MesurePropertyTypeEnum.Standard;
                         break;
                     case "计量":
                         Goods.MesureProperty = MesurePropertyTypeEnum.Measure;
                         break;
                     case "称重":
                         Goods.MesureProperty = MesurePropertyTypeEnum.Weight;
                         break;
                     default:
                         // Unrecognised text, including empty, stores None, which reads back as
                         // empty text.
                         Goods.MesureProperty = MesurePropertyTypeEnum.None;
                         break;
                 }
             }
         }

         /// <summary>
         /// 生产日期
         /// </summary>
         public string GoodsBuildDate
         {
             get { return Goods.BaseInfo.BuildDate; }
             set { Goods.BaseInfo.BuildDate = value; }
         }

         /// <summary>
         /// 进价（不含税）
         /// </summary>
         public double GoodsPurchPriceExTax
         {
             get { return Goods.PriceProperties.PurchPriceExTax; }
             set { Goods.PriceProperties.PurchPriceExTax = value; }
         }

         /// <summary>
         /// 进价（含税）
         /// </summary>
         public double GoodsPurchPrice
         {
             get { return Goods.PriceProperties.PurchPrice; }
             // Tax-inclusive and tax-exclusive purchase prices are stored separately here; setting
             // one does not update the other.
             set { Goods.PriceProperties.PurchPrice = value; }
         }

         /// <summary>
         /// 售价
         /// </summary>
         public double GoodsSalePrice
         {
             get { return Goods.PriceProperties.SalePrice; }
             set
             {
                 // Sets the goods price, then overwrites SuppSalePrice on every supplier record
                 // with the same value.
                 Goods.PriceProperties.SalePrice = value;
                 if (Goods.BaseInfo.GoodsSuppliers != null && Goods.BaseInfo.GoodsSuppliers.Count > 0)
                 {
                     foreach (SuppPriceInfo sp in Goods.BaseInfo.GoodsSuppliers)
                     {
                         // SuppSalePrice is updated before the WithHoldingRates self-assignment
                         // below. This way, the setter that the self-assignment triggers for
                         // AsDelivery suppliers sees the new price, while other price modes keep
                         // their rates untouched.
                         sp.SuppSalePrice = value;
                         //销售扣率  如果是直送商品  售价变化通知扣率自动重算
                         if (sp.PriceMode == PriceModeEnum.AsDelivery) { sp.WithHoldingRates = sp.WithHoldingRates; }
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
             // Minimum and maximum sale prices are stored as given; nothing here checks them
             // against each other or against GoodsSalePrice.
             set { Goods.PriceProperties.MaxSalePrice = value; }
         }

         /// <summary>
         /// 季节属性编号
         /// </summary>
         public string GoodsSeasonalCode
         {
             get { return Goods.BaseInfo.Seasonal.SeasonalCode; }
             set { Goods.BaseInfo.Seasonal.SeasonalCode = value; }
         }

         /// <summary>
         /// 季节属性名称
         /// </summary>
         public string GoodsSeasonalName
         {
             get { return Goods.BaseInfo.Seasonal.SeasonalName; }
             set { Goods.BaseInfo.Seasonal.SeasonalName = value; }
         }

         /// <summary>
         /// 分类是否取前4位
         /// </summary>
         public bool GoodsIsCategoryCode
         {
             get { return Goods.IsCategoryCode; }
             set { Goods.IsCategoryCode = value; }
         }

         /// <summary>
         /// 分类是否取前4位界面显示
         /// </summary>
         public string GoodsIsCategoryCodeAlias
         {
             get
             {
                 // Two-way yes/no mapping like GoodsIsDecimalControlAlias: true shows the yes
                 // text, false shows the no text.
                 if (Goods.IsCategoryCode)
                 {
                     return "是";
                 }
                 else
                 {
                     return "否";
                 }
             }
             // Only the exact yes text sets true; everything else sets false.
             set { if (value == "是") { Goods.IsCategoryCode = true; } else { Goods.IsCategoryCode = false; } }
         }

         /// <summary>
         /// 最后修改日期
         /// </summary>
         public string GoodsLastModifyDate
         {
             get { return Goods.BaseInfo.LastModifyDate; }
             set { Goods.BaseInfo.LastModifyDate = value; }
         }

         /// <summary>
         /// 备注
         /// </summary>
         public string GoodsRemark
         {
             get { return Goods.BaseInfo.Remark; }
             set { Goods.BaseInfo.Remark = value; }
         }

         /// <summary>
         /// 自编码1
         /// </summary>
         public string SubGroup1Code
         {
             // Reads the code of SubGroup1; SubGroup2Code below does the same for the second
             // group.
             get { return Goods.SubGroup1.SubGroupCode; }
             set { Goods.SubGroup1.SubGroupCode = value; }
         }

         /// <summary>
         /// 自编码2
         /// </summary>
         public string SubGroup2Code
         {
             get { return Goods.SubGroup2.SubGroupCode; }
             set { Goods.SubGroup2.SubGroupCode = value; }
         }

        /// <summary>
         /// 商品管理方式界面显示
         /// </summary>
         public string GoodsManagerAlias
         {
             // Base and Batch have their own texts; every other mode, including SeaSon, shows the
             // third text.
             get { if(Goods.ManagerMode == GoodsManagerMode.Base){return "基本管理";}else if(Goods.ManagerMode == GoodsManagerMode.Batch){return "批号管理";}else{return "子码管理";} }
             // Any text other than the first two labels, even empty, stores SeaSon, so it reads
             // back as the third text rather than as what was written.
             set {if(value == "基本管理"){Goods.ManagerMode= GoodsManagerMode.Base;}else if(value == "批号管理"){Goods.ManagerMode= GoodsManagerMode.Batch;}else{Goods.ManagerMode = GoodsManagerMode.SeaSon;}}
         }

         /// <summary>
         /// 毛利率
         /// </summary>
         public double GoodsGrossMargin
         {
             get { return Goods.GrossMargin; }
             // Stored directly on GoodsInfo; no recalculation from the purchase or sale price
             // happens here.
             set { Goods.GrossMargin = value; }
         }
    }
}
