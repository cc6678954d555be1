/*
 * Holds a supplier's ordering parameters: order validity days, a daily receiving window, arrival
 * days, delivery and store-ordering routes, a minimum-order rule and the ordering department. The
 * receiving window is kept as DateTime values but exposed as HHmm strings. The minimum-order type
 * and department type are translated to display labels. The supplier and department wrappers are
 * created at field initialization, and the department code and name setters choose their target by
 * DeptType.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 供应商订货参数实体
    /// </summary>
    [Serializable]
    public class SuppParamInfo
    {
        /// <summary>
        /// 订货验证天数
        /// </summary>
        private int orderValidate=7;
        /// <summary>
        /// 构造函数
        /// </summary>
        public SuppParamInfo()
        {
        }
        #region Attribute
        /// <summary>
        /// 订单有效期
        /// </summary>
        public int OrderValidate
        {
            // Defaults to 7 from the field initializer when never set.
            get { return orderValidate; }
            set { orderValidate = value; }
        }
        private DateTime begTime;
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime BegTime
        {
            get { return begTime; }
            set { begTime = value; }
        }

        private DateTime endTime;
        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// 起始时间
        /// </summary>
        public string ReceiveBeginTime
        {
            // Only hour and minute are kept. An unset begTime is DateTime.MinValue, so this
            // returns 0000, and any date part is dropped.
            get { return begTime.ToString("HHmm"); }
            // The value must be exactly four digits in 24-hour HHmm form, such as 0930 for 09:30,
            // or ParseExact throws. Since the format has no date, the parsed DateTime takes the
            // current date.
            set { begTime = DateTime.ParseExact(value, "HHmm", null); }
        }

        /// <summary>
        /// 截止时间
        /// </summary>
        public string ReceiveEndTime
        {
            // Same HHmm conversion as ReceiveBeginTime, applied to endTime.
            get { return endTime.ToString("HHmm"); }
            set { endTime = DateTime.ParseExact(value, "HHmm", null); }
        }


        private int comeDays;
        /// <summary>
        /// 到货天数
        /// </summary>
        public int ComeDays
        {
            get { return comeDays; }
            set { comeDays = value; }
        }

        private string deliverJourney = string.Empty;
        /// <summary>
        /// 配送线路编码
        /// </summary>
        public string DeliverJourney
        {
            get { return deliverJourney; }
            set { deliverJourney = value; }
        }

        private MOCTypeEnum mocType;
        /// <summary>
        ///  最小订货量控制类别
        /// </summary>
        public MOCTypeEnum MOCType
        {
            get { return mocType; }
            set { mocType = value; }
        }

        private double mocValue;
        /// <summary>
        /// 最小订单量
        /// </summary>
        public double MOCValue
        {
            get { return mocValue; }
            set { mocValue = value; }
        }

        private string oplJourney = string.Empty;
        /// <summary>
        ///  门店订货线路
        /// </summary>
        public string OPLJourney
        {
            get { return oplJourney; }
            set { oplJourney = value; }
        }

        private SupplierInfo supp = new SupplierInfo();
        /// <summary>
        ///  供应商
        /// </summary>
        public SupplierInfo Supp
        {
            get { return supp; }
            set { supp = value; }
        }
        /// <summary>
        /// 订货部门
        /// </summary>
        public int DeptTypeForOrders { get; set; }
        #endregion  
        /// <summary>
        ///  最小订货量控制类别
        /// </summary>
        public string MOCTypeAlias
        {
            get
            {
                // MaxWrapCount and MinWrapCount get their own labels; Money and any other enum
                // value show as the tax-inclusive amount label.
                if (mocType == MOCTypeEnum.MaxWrapCount)
                {
                    return "最大包装数量";
                }
                else if (mocType == MOCTypeEnum.MinWrapCount)
                {
                    return "最小包装数量";
                }
                else
                {
                    return "含税金额";
                }
            }
            set
            {
                // Any string other than the two package labels, including empty or null, selects
                // Money, so this setter never leaves MOCType unchanged.
                if (value == "最小包装数量")
                {
                    MOCType = MOCTypeEnum.MinWrapCount;
                }
                else if (value == "最大包装数量")
                {
                    MOCType = MOCTypeEnum.MaxWrapCount;
                }
                else
                {
                    MOCType = MOCTypeEnum.Money;
                }
            }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SuppCode
        {
            get
            {
                // Reads the field directly, so assigning null to Supp makes this throw. There is
                // no setter; the code is changed on the SupplierInfo itself.
                return supp.SupplierCode;
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SuppName
        {
            get
            {
                return  supp.SupplierName;
            }
        }

        /// <summary>
        /// Initialized here and also guarded in the getter, so a null assigned through the setter
        /// becomes a fresh DepartmentWrap on the next read.
        /// </summary>
        private DepartmentWrap deptWrap = new DepartmentWrap();
        /// <summary>
        /// 部门类别封装对象
        /// </summary>
        public DepartmentWrap DeptWrap
        {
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

        /// <summary>
        /// 部门类别单据过滤类型
        /// </summary>
        public int DeptType { get; set; }

        /// <summary>
        /// 部门类别 =="0" 部门类别 =="1"具体部门 或其他（所有部门）
        /// </summary>
        public string DeptTypeUI
        {
            get
            {
                // 0 gives the category label, 1 the specific-department label, and every other
                // value the all-departments label.
                if (DeptType == 0)
                  return "部门分类";
                if (DeptType == 1)
                  return "具体部门";
                else
                  return "所有部门";
            }
        }

        /// <summary>
        /// 非空字符串,编码规则未定,但可能含 - 号
        /// </summary>
        public string DeptCode {
            get
            {
                // Reading is delegated to DepartmentWrap.DeptCode and does not look at DeptType.
                return DeptWrap.DeptCode;
            }
            set 
            {
                // With DeptType 1 the code goes to DepartInfo, which this branch does not create,
                // so DepartInfo must already be set. Any other DeptType writes to the category,
                // creating it if missing.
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

        /// <summary>
        /// 非空字符串
        /// </summary>
        public string DeptName 
        {
            get 
            { 
                return DeptWrap.DeptName; 
            }
            set 
            {
                // Same split as DeptCode: DepartInfo must exist for DeptType 1, while the category
                // is created on demand.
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
