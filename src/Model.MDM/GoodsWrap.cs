/*
 * Pairs a goods item with an optional goods category. The constructor creates a GoodsInfo, so
 * Goods is non-null on a new instance, while Category stays null until assigned.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 商品或商品分类的封装对象
    /// </summary>
    [Serializable]
    public class GoodsWrap
    {
        private GoodsInfo goods;
        private CategoryInfo category;

        public GoodsWrap()
        {
            goods = new GoodsInfo();
        }

        /// <summary>
        /// 商品
        /// </summary>
        public GoodsInfo Goods
        {
            get { return goods; }
            set { goods = value; }
        }

        /// <summary>
        /// 商品分类，未设置时为空（为空时取商品）
        /// </summary>
        public CategoryInfo Category
        {
            get { return category; }
            set { category = value; }
        }
    }
}
