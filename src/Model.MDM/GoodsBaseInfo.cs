/*
 * Carries a goods item's base data: dates and a remark as strings, plus the manufacturer, the
 * season and a supplier price list. The constructor creates Manufacturer and Seasonal in advance,
 * so their members can be read on a new instance, while GoodsSuppliers stays null until a list is
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 商品基本资料
    /// </summary>
    [Serializable]
    public class GoodsBaseInfo
    {
        /// <summary>
        /// Dates are plain strings; nothing enforces the yyyyMMdd form named in the property
        /// comments.
        /// </summary>
        private string buildDate;
        private string lastModifyDate;
        private string remark;
        /// <summary>
        /// Manufacturer reuses SupplierInfo, so its code and name live in SupplierCode and
        /// SupplierName.
        /// </summary>
        private SupplierInfo manufacturer;
        private SeasonalInfo seasonal;
        /// <summary>
        /// Callers must null-check this list before iterating it.
        /// </summary>
        private IList<SuppPriceInfo> goodsSuppliers;

        public GoodsBaseInfo()
        {
            manufacturer = new SupplierInfo();
            seasonal = new SeasonalInfo();
        }

        /// <summary>
        /// 建档日期(yyyyMMdd)
        /// </summary>
        public string BuildDate
        {
            get { return buildDate; }
            set { buildDate = value; }
        }

        /// <summary>
        /// 最后修改日期(yyyyMMdd)
        /// </summary>
        public string LastModifyDate
        {
            get { return lastModifyDate; }
            set { lastModifyDate = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public SupplierInfo Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        /// <summary>
        /// 季节属性
        /// </summary>
        public SeasonalInfo Seasonal
        {
            get { return seasonal; }
            set { seasonal = value; }
        }

        /// <summary>
        /// 商品的供应商价格列表，未设置时为空
        /// </summary>
        public IList<SuppPriceInfo> GoodsSuppliers
        {
            get { return goodsSuppliers; }
            set { goodsSuppliers = value; }
        }
    }
}
