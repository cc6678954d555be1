/*
 * Carries the goods codes picked on a screen down to lower layers in one serializable object. The
 * codes are held both as a list and as a ready SQL condition string. The two are stored
 * separately, and nothing keeps them in step.
 */
using System;
using System.Collections;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 性能优化。
    /// 主要是为了把界面打开的商品条件下传。
    /// </summary>
    [Serializable]
    public class AppGoodsConditionInfo
    {
        /// <summary>
        /// 商品编号列表
        /// </summary>
        private System.Collections.IList goodsCodes;

        private string goodsCodeSqlCondition;

        public AppGoodsConditionInfo()
        {
            // Starts with an empty list so callers can add codes without a null check. The setter
            // stores whatever it is given, null included.
            goodsCodes = new ArrayList();
        }

        public IList GoodsCodes
        {
            set { goodsCodes = value; }
            get { return goodsCodes; }
        }

        public string GoodsCodeSqlCondition
        {
            set { goodsCodeSqlCondition = value; }
            get { return goodsCodeSqlCondition; }
        }
    }
}
