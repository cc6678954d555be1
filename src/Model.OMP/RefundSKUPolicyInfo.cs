/*
 * Serializable model for the refund setting of one goods code at a department or department
 * category. It holds a designated-refund record and a no-refund record, each created empty on
 * first read. Flat properties prefixed N read and write the no-refund record, and those prefixed A
 * the designated-refund one. DeptCode and DeptName route to a department or a category inside
 * DeptWrap, depending on DeptType. The properties ending in Aise convert the yyyyMMdd strings to
 * DateTime?, in one variant that gives null for an empty date and one that gives the current time.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 退货信息(也称免退)
    /// </summary>
    [Serializable]
    public class RefundSKUPolicyInfo
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        private string goodsCode;
        public string GoodsCode
        {
            // Goods code and name are plain strings here, not a GoodsInfo as in the detail row.
            get { return goodsCode; }
            set { goodsCode = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string goodsName;
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }

        /// <summary>
        /// 指定退货
        /// </summary>
        private AllowRefundSKUInfo allowRefundSKU;
        public AllowRefundSKUInfo AllowRefundSKU
        {
            get
            {
                // Lazy creation lets the A-prefixed properties and Remark work on a fresh
                // instance; assigning null clears it only until the next read.
                if (allowRefundSKU == null)
                {
                    allowRefundSKU = new AllowRefundSKUInfo();
                }
                return allowRefundSKU;
            }
            set
            {
                if (allowRefundSKU == null)
                {
                    allowRefundSKU = new AllowRefundSKUInfo();
                }
                allowRefundSKU = value;
            }
        }

        /// <summary>
        /// 部门类型界面显示
        /// </summary>
        public string DeptTypeUI
        {
            get
            {
                // Reads DeptType: 1 and 2 have their own texts, and 0 or any other number shows as
                // the category text.
                switch (DeptType)
                {
                    case 1:
                        return "具体部门";
                    case 2:
                        return "所有部门";
                    default:
                        return "分类部门";
                }
            }
            set
            {
                switch (value)
                {
                    case "具体部门":
                        DeptType = 1;
                        break;
                    case "所有部门":
                        DeptType = 2;
                        break;
                    // Unknown text, including empty, sets DeptType to 0, so DeptCode and DeptName
                    // then write into the category.
                    default:
                        DeptType = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// 部门类型 0分类，1具体部门，2所有部门
        /// </summary>
        private int deptType;
        public int DeptType
        {
            get { return deptType; }
            set { deptType = value; }
        }

        /// <summary>
        /// 部门或分类对象
        /// </summary>
        private DepartmentWrap deptWrap;
        public DepartmentWrap DeptWrap
        {
            get
            {
                // Created empty on first read, so DeptCode and DeptName can test its inner
                // DepartInfo and DepartCategory without a null wrapper.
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
        /// 免退货
        /// </summary>
        private NoRefundSKUInfo noRefundSKU;
        public NoRefundSKUInfo NoRefundSKU
        {
            get
            {
                // Same lazy pattern; the N-prefixed properties and Remark read through it.
                if (noRefundSKU == null)
                {
                    noRefundSKU = new NoRefundSKUInfo();
                }
                return noRefundSKU;
            }
            set
            {
                if (noRefundSKU == null)
                {
                    noRefundSKU = new NoRefundSKUInfo();
                }
                noRefundSKU = value;
            }
        }

        #region [免退开始]

        /// <summary>
        /// 门店分类或者门店编号
        /// </summary>
        public string DeptCode
        {
            get
            {
                // The getter ignores DeptType: a present DepartInfo always wins, then the
                // category, then empty text. A row switched from department to category keeps
                // returning the department code while DepartInfo is still set.
                if(DeptWrap.DepartInfo!=null)
                {
                    return DeptWrap.DepartInfo.Code;
                }
                if (DeptWrap.DepartCategory==null)
                {
                    return "";
                }
                return DeptWrap.DepartCategory.CategoryCode;
            }
            set
            {
                // The setter does use DeptType: only 1 writes to DepartInfo, and both 0 and 2
                // write to the category, creating the target object if needed. DeptType must
                // therefore be set before DeptCode; with DeptType 2, for example, a code lands in
                // DepartCategory.
                if (DeptType == 1)
                {
                    if(DeptWrap.DepartInfo==null)
                    {
                        DeptWrap.DepartInfo = new DepartmentInfo();
                    }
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
        /// 门店分类名称或门店名称
        /// </summary>
        public string DeptName
        {
            get
            {
                // Prefers the department name over the category name regardless of DeptType, as
                // DeptCode does.
                if (DeptWrap.DepartInfo != null)
                {
                    return DeptWrap.DepartInfo.Name;
                }
                if (DeptWrap.DepartCategory == null)
                {
                    return "";
                }
                return DeptWrap.DepartCategory.CategoryName;
            }
            set
            {
                // Follows the same DeptType rule as DeptCode, so set DeptType first and write code
                // and name under the same type.
                if (DeptType == 1)
                {
                    if (DeptWrap.DepartInfo == null)
                    {
                        DeptWrap.DepartInfo = new DepartmentInfo();
                    }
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

        /// <summary>
        /// 开始日期(免退开始)
        /// </summary>
        public string NBeginDate
        {
            // Begin and end dates of the no-refund record are kept as yyyyMMdd strings; the Aise
            // properties convert them.
            get { return NoRefundSKU.BeginDate;}
            set { NoRefundSKU.BeginDate = value; }
        }

        /// <summary>
        /// 结束日期(免退开始)
        /// </summary>
        public string NEndDate
        {
            get { return NoRefundSKU.EndDate; }
            set { NoRefundSKU.EndDate = value; }
        }
        /// <summary>
        /// 免退配送中编号
        /// </summary>
        public string NDCCode
        {
            // Reaches into NoRefundSKU.DC, so it relies on that record providing a DC object; the
            // A-prefixed DC properties do the same on AllowRefundSKU.
            get { return NoRefundSKU.DC.Code; }
            set { NoRefundSKU.DC.Code = value; }
        }

        /// <summary>
        /// 免退配送中名称
        /// </summary>
        public string NDCName
        {
            get { return NoRefundSKU.DC.Name; }
            set { NoRefundSKU.DC.Name = value; }
        }

        /// <summary>
        /// 退货有效期（保质期剩余天数）
        /// </summary>
        public string NGoodsRefundTerm
        {
            get { return NoRefundSKU.GoodsRefundTerm; }
            set { NoRefundSKU.GoodsRefundTerm = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get {
                // The no-refund DC code decides which record holds this remark: empty means the
                // no-refund remark, and any code means the designated-refund remark.
                if(string.IsNullOrEmpty(NoRefundSKU.DC.Code ))
                {
                    return NoRefundSKU.Remark;
                }
                return AllowRefundSKU.Remark; }
            set {
                // The setter uses the same test, so NDCCode must be set before Remark. Otherwise
                // the text lands in the no-refund record, and once a code is set, Remark reads the
                // designated-refund one instead.
                if (string.IsNullOrEmpty(NoRefundSKU.DC.Code))
                {
                     NoRefundSKU.Remark=value;
                }
                else
                {
                    AllowRefundSKU.Remark= value;
                }
            }
        }

        #endregion



        #region [指定退货]
        /// <summary>
        /// 开始日期(指定开始)
        /// </summary>
        public string ABeginDate
        {
            get { return AllowRefundSKU.BeginDate; }
            set { AllowRefundSKU.BeginDate = value; }
        }

        /// <summary>
        /// 结束日期(指定开始)
        /// </summary>
        public string AEndDate
        {
            get { return AllowRefundSKU.EndDate; }
            set { AllowRefundSKU.EndDate = value; }
        }
        /// <summary>
        /// 定退配送中心编号
        /// </summary>
        public string ADCCode
        {
            get { return AllowRefundSKU.DC.Code; }
            set { AllowRefundSKU.DC.Code = value; }
        }

        /// <summary>
        /// 指定配送中名称
        /// </summary>
        public string ADCName
        {
            get { return AllowRefundSKU.DC.Name; }
            set { AllowRefundSKU.DC.Name = value; }
        }

        /// <summary>
        /// 定退货有效期（保质期剩余天数）
        /// </summary>
        public string AGoodsRefundTerm
        {
            get { return AllowRefundSKU.GoodsRefundTerm; }
            set { AllowRefundSKU.GoodsRefundTerm = value; }
        }
        /// <summary>
        /// 指定备注
        /// </summary>
        public string ARemark
        {
            // Reads the designated-refund remark directly, whatever the no-refund DC code is.
            get { return AllowRefundSKU.Remark; }
            set { AllowRefundSKU.Remark = value; }
        }
        #endregion

        //转换用属性
        #region [转换用属性]
        /// <summary>
        /// 结束日期(免退开始)可空
        /// </summary>
        public DateTime? NEndDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(NEndDate))
                {
                    // Variant without the doubled letter: an empty end date reads as the current
                    // date and time, which is only returned and never stored back into NEndDate.
                    return DateTime.Now;
                }
                // A non-empty value must be exactly eight digits in yyyyMMdd form, or ParseExact
                // throws FormatException; the result has a zero time of day.
                return DateTime.ParseExact(NEndDate, "yyyyMMdd", null);
            }
            set
            {
                // Null clears the string to empty, and any date is written as yyyyMMdd, dropping
                // its time of day. Every Aise setter below follows this same rule.
                if (value != null)
                {
                    NEndDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    NEndDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 结束日期(免退开始)可为空
        /// </summary>
        public DateTime? NNEndDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(NEndDate))
                {
                    // Variant with the doubled letter: an empty end date reads as null, so an
                    // unset date can be told apart from a set one, while NEndDateAise shows the
                    // current time for the same empty data.
                    return null;
                }
                return DateTime.ParseExact(NEndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    NEndDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    NEndDate = string.Empty;
                }
            }
        }

        /// <summary>
        /// 开始日期(指定开始)可空
        /// </summary>
        public DateTime? AABeginDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(ABeginDate))
                {
                    // Null for an empty designated-refund begin date; ABeginDateAise below returns
                    // the current time instead.
                    return null;
                }
                return DateTime.ParseExact(ABeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    ABeginDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    ABeginDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 开始日期(指定开始)
        /// </summary>
        public DateTime? ABeginDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(ABeginDate))
                {
                    // Empty reads as the current date and time; the paired AABeginDateAise gives
                    // null for the same case.
                    return DateTime.Now;
                }
                return DateTime.ParseExact(ABeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    ABeginDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    ABeginDate = string.Empty;
                }
            }
        }

        /// <summary>
        /// 开始日期(免退开始)可空
        /// </summary>
        public DateTime? NNBeginDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(NBeginDate))
                {
                    // Null for an empty no-refund begin date; NBeginDateAise returns the current
                    // time instead.
                    return null;
                }
                return DateTime.ParseExact(NBeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    NBeginDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    NBeginDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 开始日期(免退开始)
        /// </summary>
        public DateTime? NBeginDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(NBeginDate))
                {
                    // Current time on an empty no-refund begin date, not saved into NBeginDate.
                    return DateTime.Now;
                }
                return DateTime.ParseExact(NBeginDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    NBeginDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    NBeginDate = string.Empty;
                }
            }
        }

        /// <summary>
        /// 结束日期(指定开始)可空
        /// </summary>
        public DateTime? AAEndDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(AEndDate))
                {
                    // Null for an empty designated-refund end date; AEndDateAise returns the
                    // current time.
                    return null;
                }
                return DateTime.ParseExact(AEndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    AEndDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    AEndDate = string.Empty;
                }
            }
        }
        /// <summary>
        /// 结束日期(指定开始)
        /// </summary>
        public DateTime? AEndDateAise
        {
            get
            {
                if (string.IsNullOrEmpty(AEndDate))
                {
                    // Current time on an empty designated-refund end date, not saved into
                    // AEndDate.
                    return DateTime.Now;
                }
                return DateTime.ParseExact(AEndDate, "yyyyMMdd", null);
            }
            set
            {
                if (value != null)
                {
                    AEndDate = value.Value.ToString("yyyyMMdd");
                }
                else
                {
                    AEndDate = string.Empty;
                }
            }
        }

        /// <summary>
        /// 是否取消
        /// </summary>
        private bool isCance;
        public bool IsCance
        {
            // Plain flag with no effect on any other property in this class.
            get { return isCance; }
            set { isCance = value; }
        }

        #endregion

    }
}
