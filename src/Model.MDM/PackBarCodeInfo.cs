/*
 * Holds one packaging barcode with its spec, measure unit and production area. GoodsInfo keeps one
 * as BasePackBarCode and exposes BarCode, GoodsSpec and MeasureUnit from it, so changes here show
 * through that goods object.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 商品包装条码信息
    /// </summary>
    [Serializable]
    public class PackBarCodeInfo
    {
        private string barCode;
        private string goodsSpec;
        private string measureUnit;
        /// <summary>
        /// ProdArea has no pass-through on GoodsInfo and is reached only through this object.
        /// </summary>
        private string prodArea;

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string GoodsSpec
        {
            get { return goodsSpec; }
            set { goodsSpec = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string MeasureUnit
        {
            get { return measureUnit; }
            set { measureUnit = value; }
        }

        /// <summary>
        /// 产地
        /// </summary>
        public string ProdArea
        {
            get { return prodArea; }
            set { prodArea = value; }
        }
    }
}
