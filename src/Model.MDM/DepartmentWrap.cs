/*
 * Wraps either a concrete department or a department category and exposes one code and one name
 * for whichever is set. DeptCode and DeptName check the department first, then the category, and
 * fall back to an empty string.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 部门或部门分类的封装对象
    /// </summary>
    [Serializable]
    public class DepartmentWrap
    {
        private DepartmentInfo departInfo;
        private CategoryInfo departCategory;

        /// <summary>
        /// 具体部门，未设置时为空
        /// </summary>
        public DepartmentInfo DepartInfo
        {
            get { return departInfo; }
            set { departInfo = value; }
        }

        /// <summary>
        /// 部门分类，未设置时为空
        /// </summary>
        public CategoryInfo DepartCategory
        {
            get { return departCategory; }
            set { departCategory = value; }
        }

        /// <summary>
        /// 部门编码：先取具体部门，其次取部门分类，都未设置时为空字符串
        /// </summary>
        public string DeptCode
        {
            get
            {
                // The department takes precedence: with both set, for example department code D01
                // and category C01, the result is D01 and the category is ignored.
                if (departInfo != null)
                {
                    return departInfo.Code;
                }
                if (departCategory != null)
                {
                    return departCategory.CategoryCode;
                }
                // The result is an empty string only when neither object is set; a set object
                // whose code is null still yields null.
                return string.Empty;
            }
        }

        /// <summary>
        /// 部门名称：先取具体部门，其次取部门分类，都未设置时为空字符串
        /// </summary>
        public string DeptName
        {
            get
            {
                if (departInfo != null)
                {
                    return departInfo.Name;
                }
                if (departCategory != null)
                {
                    return departCategory.CategoryName;
                }
                return string.Empty;
            }
        }
    }
}
