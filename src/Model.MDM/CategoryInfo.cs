/*
 * Holds a category's code, name and item code as plain strings. DepartmentWrap falls back to
 * CategoryCode and CategoryName when no department is set, and GoodsInfo and GoodsWrap carry it as
 * the goods category.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 分类信息（商品分类、部门分类）
    /// </summary>
    [Serializable]
    public class CategoryInfo
    {
        /// <summary>
        /// All three fields start null, and nothing in the class checks them.
        /// </summary>
        private string categoryCode;
        private string categoryName;
        private string categoryItemCode;

        /// <summary>
        /// 分类编码
        /// </summary>
        public string CategoryCode
        {
            get { return categoryCode; }
            set { categoryCode = value; }
        }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        /// <summary>
        /// 分类项目编码
        /// </summary>
        public string CategoryItemCode
        {
            get { return categoryItemCode; }
            set { categoryItemCode = value; }
        }
    }
}
