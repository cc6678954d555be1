/*
 * Describes one goods line in a distribution group: a nested GoodsInfo plus the line's own
 * whole-package, odd and conversion quantities. The string and pack-rate properties are
 * pass-throughs that read and write fields of Goods, so flat columns can be bound while the data
 * lives in the goods object. Goods is created in the constructor rather than lazily, so assigning
 * null to it makes every pass-through throw until a new object is set.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class DistGroupGoodsInfo
    {
        public DistGroupGoodsInfo()
        {
            // Every pass-through below needs Goods to be non-null, and this is the only place it
            // is created.
            Goods = new GoodsInfo();
        }

        /// <summary>
        /// 商品
        /// </summary>
        public GoodsInfo Goods { get; set; }

        /// <summary>
        /// 整包装数量
        /// </summary>
        public double WholeAmount { get; set; }

        /// <summary>
        /// 零头数量
        /// </summary>
        public double OddAmount { get; set; }

        /// <summary>
        /// 包装转换系数(整包装装换系数)
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get
            {
                return Goods.GoodsCode;
            }
            set
            {
                Goods.GoodsCode = value;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get 
            {
                return Goods.GoodsName;
            }
            set
            {
                Goods.GoodsName = value;
            }
        }

        /// <summary>
        /// 商品基本条码
        /// </summary>
        public string GoodsBaseBarCode
        {
            get 
            {
                return Goods.GoodsBaseBarCode;
            }
            set
            {
                Goods.GoodsBaseBarCode = value;
            }
        }

        /// <summary>
        /// 商品规格
        /// </summary>
        public string GoodsSpec
        {
            get 
            {
                return Goods.GoodsSpec;
            }
            set 
            {
                Goods.GoodsSpec = value;
            }
        }

        /// <summary>
        /// 计量单位名称
        /// </summary>
        public string MeasureUnit
        {
            get 
            {
                return Goods.MeasureUnit;
            }
            set 
            {
                Goods.MeasureUnit = value;
            }
        }

        /// <summary>
        /// 整包装量纲
        /// </summary>
        public double WholePackRate
        {
            // Reads the package rate from Goods, which is separate from this line's own Amount
            // conversion factor.
            get 
            {
                return Goods.PackRate;
            }
            set 
            {
                Goods.PackRate = value;
            }
        }
    }
}
