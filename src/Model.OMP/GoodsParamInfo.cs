/*
 * Holds the ordering parameters for one goods row, where the row stands either for a goods
 * category or for a single goods item, scoped to a department or a department category. Stock
 * limits, order quantities and safe stock days are plain stored values with no checks between
 * them. Display properties derive code, name and type labels from the wrapped goods and department
 * objects. The department code and name setters use DeptType to choose which department holder
 * receives the value, so DeptType should be set before them.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class GoodsParamInfo
    {
        private double maxStock = 0; //最大库存
        private double minOrder = 0; //最低订货量
        private double minStock = 0; //最小库存
        private double orderMod = 0; //安全订货量调整
        private double orderMultiple = 0; //订货批量
        private int safeStockDays = 0; //安全存天数

        private int goodsType = 0;           //商品类型:0-分类商品，1-具体商品
        /// <summary>
        /// Starts non-null, but the setter accepts null; GoodsCode and GoodsName then return an
        /// empty string.
        /// </summary>
        private GoodsWrap goodsWrap = new GoodsWrap(); // 商品或商品分类的GoodsWrap对象
        public GoodsWrap GoodsWrap
        {
            get { return goodsWrap; }
            set { goodsWrap = value; }
        }
        public double MaxStock
        {
            get { return maxStock; }
            set { maxStock = value; }
        }
        public double MinOrder
        {
            get { return minOrder; }
            set { minOrder = value; }
        }
        public double MinStock
        {
            get { return minStock; }
            set { minStock = value; }
        }
        public double OrderMod
        {
            get { return orderMod; }
            set { orderMod = value; }
        }
        public double OrderMultiple
        {
            get { return orderMultiple; }
            set { orderMultiple = value; }
        }
        public int SafeStockDays
        {
            get { return safeStockDays; }
            set { safeStockDays = value; }
        }

        public string GoodsCode
        {
            // A category on the wrapper takes precedence: if both Category and Goods are present,
            // the category code is returned.
            get 
            {
                if (goodsWrap != null)
                {
                    if (goodsWrap.Category != null)
                    {
                        return goodsWrap.Category.CategoryCode;
                    }
                    else
                    {
                        return goodsWrap.Goods.GoodsCode;
                    }
                }
                return string.Empty;
            }
        }

        public string GoodsName
        {
            get
            {
                if (goodsWrap != null)
                {
                    if (goodsWrap.Category != null)
                    {
                        return goodsWrap.Category.CategoryName;
                    }
                    else
                    {
                        return goodsWrap.Goods.GoodsName;
                    }
                }
                return string.Empty;
            }
        }

        public int GoodsType
        {
            get { return goodsType; }
            set { goodsType = value; }
        }

        public string GoodsTypeAlias
        {
            get
            {
                // Only 0 maps to the category label; 1 and any other value give the specific-goods
                // label.
                if (GoodsType == 0)
                {
                    return "分类商品";
                }
                else
                {
                    return "具体商品";
                }
            }
        }
        private DepartmentWrap deptWrap = new DepartmentWrap();
        public DepartmentWrap DeptWrap
        {
            // The getter replaces a null holder with a new empty DepartmentWrap, so DeptCode and
            // DeptName never see null here. The setter stores the given value as is, including
            // null, and the next get replaces that null.
            get
            {
                if (deptWrap == null)
                {
                    deptWrap = new DepartmentWrap();
                }
                return deptWrap;
            }
            set 
            {
                if (deptWrap == null)
                {
                    deptWrap = new DepartmentWrap();
                }
                deptWrap = value;
            }
        }

        int deptType;
        public int DeptType
        {
            get { return deptType; }
            set { deptType = value; }
        }

        public string DeptTypeUI
        {
            get 
            {
                // 0 is a department category, 1 is a specific department, and every other value
                // reads as all departments.
                if (DeptType == 0) return "部门分类";
                else if (DeptType == 1) return "具体部门";
                else return "所有部门";
            }
        }

        public string DeptCode
        {
            get 
            {
                return DeptWrap.DeptCode; 
            }
            set
            {
                // Only DeptType 1 writes into DepartInfo. 0 and every other value, including the
                // all-departments case, write the category code, first creating a CategoryInfo
                // when none exists. For example, with DeptType 2, setting "D01" stores it as the
                // category code.
                if (DeptType == 1)
                {
                    DeptWrap.DepartInfo.Code = value;
                }
                else
                {
                    if (DeptWrap.DepartCategory == null)
                    {
                        DeptWrap.DepartCategory = new CategoryInfo();
                    }
                    DeptWrap.DepartCategory.CategoryCode = value;
                }
            }
        }

        public string DeptName
        {
            get 
            {
                return DeptWrap.DeptName;
            }
            set
            {
                // Follows the same DeptType rule as DeptCode, so the name lands in the same holder
                // as a code set under the same DeptType.
                if (DeptType == 1)
                {
                    DeptWrap.DepartInfo.Name = value;
                }
                else
                {
                    if (DeptWrap.DepartCategory == null)
                    {
                        DeptWrap.DepartCategory = new CategoryInfo();
                    }
                    DeptWrap.DepartCategory.CategoryName = value;
                }
            }
        }
    }
}
