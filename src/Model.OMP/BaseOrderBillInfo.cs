/*
 * Serializable base record for an order bill: its number, state, remarks, the times and people for
 * the build, submit, modify and blank-finish steps, and the building department. Employee and
 * department objects are created empty on first read, so the flat Code and Name properties can
 * read or write through them on a fresh bill without null checks. BuildTime, expected to begin
 * with a yyyyMMdd date, drives three derived values: BillYM takes its first six characters,
 * AccDate its first eight, and ValidityDate falls back to its date plus seven days when no
 * validity date was set.
 */
using System;
using Galvilix.Model.MDM;
using Galvilix.Model.OMP;
using Galvilix.Model.CSM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class BaseOrderBillInfo 
    {
        // Methods
        public BaseOrderBillInfo()
        {
        }
        
        // Properties
        public string BillNumber
        {
            get
            {
                return this.billNumber;
            }
            set
            {
                this.billNumber = value;
            }
        }

        public OrderBillStateEnum BillState
        {
            get
            {
                return this.billState;
            }
            set
            {
                this.billState = value;
            }
        }

        public EmployeeInfo BlankFinishMan
        {
            get
            {
                // Creates an empty EmployeeInfo on first read, so callers and the flat
                // BlankFinishMan properties always get an object; a read after null was assigned
                // builds a new empty one.
                if (blankFinishMan == null)
                {
                    blankFinishMan = new EmployeeInfo();
                }
                return blankFinishMan;
            }
            set
            {
                // The value is stored as given, so assigning null leaves the field null until the
                // next read replaces it with an empty object.
                if (blankFinishMan == null)
                {
                    blankFinishMan = new EmployeeInfo();
                }
                blankFinishMan = value;
            }
        }

        public string BlankFinishRemark
        {
            get
            {
                return this.blankFinishRemark;
            }
            set
            {
                this.blankFinishRemark = value;
            }
        }

        public string BlankFinishTime
        {
            get
            {
                return this.blankFinishTime;
            }
            set
            {
                this.blankFinishTime = value;
            }
        }
       
        public NodeInfo BuildDept
        {
            get
            {
                // Same lazy pattern as the employee properties: a department node is created on
                // first read, so BuildDeptCode and BuildDeptName never meet a null node.
                if (buildDept == null)
                {
                    buildDept = new NodeInfo();
                }
                return buildDept;
            }
            set
            {
                if (buildDept == null)
                {
                    buildDept = new NodeInfo();
                }
                buildDept = value;
            }
        }

        public EmployeeInfo BuildMan
        {
            get
            {
                if (buildMan == null)
                {
                    buildMan = new EmployeeInfo();
                }
                return buildMan;
            }
            set
            {
                if (buildMan == null)
                {
                    buildMan = new EmployeeInfo();
                }
                buildMan = value;                
            }
        }

        /// <summary>
        /// 对账年月
        /// </summary>
        public string BillYM
        {
            get
            {
                // Takes the first six characters of BuildTime, the year-and-month part; a
                // 14-character stamp yields its leading 6, while values of six characters or
                // fewer, including empty, come back whole. BuildTime must not be null here, since
                // Length is read directly.
                return this.BuildTime.Length > 6 ? this.BuildTime.Substring(0, 6) : this.BuildTime;
            }
        }

        public string BuildTime
        {
            get
            {
                return this.buildTime;
            }
            set
            {
                this.buildTime = value;
            }
        }

         /// <summary>
        /// 定义会计年月
        /// </summary>
        public string AccDate
        {
            get
            {
                // Same cut at eight characters, keeping the yyyyMMdd part; a value of eight
                // characters or fewer is returned unchanged.
                if (this.buildTime.Length > 8 )
                {
                    return this.buildTime.Substring(0, 8);
                }
                else
                {
                    return this.buildTime;
                }
                
            }
        }


        public bool IsNewBill
        {
            get
            {
                return this.isNewBill;
            }
            set
            {
                this.isNewBill = value;
            }
        }


        public EmployeeInfo ModifyMan
        {
            get
            {
                if (modifyMan == null)
                {
                    modifyMan = new EmployeeInfo();
                }
                return modifyMan;
            }
            set
            {
                if (modifyMan == null)
                {
                    modifyMan = new EmployeeInfo();
                }
                modifyMan = value;
            }
        }

        public string ModifyTime
        {
            get
            {
                return this.modifyTime;
            }
            set
            {
                this.modifyTime = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        public EmployeeInfo SubmitMan
        {
            get
            {
                if (submitMan == null)
                {
                    submitMan = new EmployeeInfo();
                }
                return submitMan;
            }
            set
            {
                if (submitMan == null)
                {
                    submitMan = new EmployeeInfo();
                }
                submitMan = value;
            }
        }

        public string SubmitRemark
        {
            get
            {
                return this.submitRemark;
            }
            set
            {
                this.submitRemark = value;
            }
        }

        public string SubmitTime
        {
            get
            {
                return this.submitTime;
            }
            set
            {
                this.submitTime = value;
            }
        }

        public string ValidityDate
        {
            get
            {
                //未设置失效日期时，失效日期为建档日期加上七天
                if (!string.IsNullOrEmpty(this.validityDate))
                {
                    return this.validityDate;
                }
                // With no stored validity date, the value is computed on every read and never
                // saved, so it follows later changes to BuildTime.
                string buildDate = this.BuildTime;
                if (string.IsNullOrEmpty(BuildTime))
                {
                    // An empty BuildTime is replaced with the earliest date DateTime can hold, so
                    // the result becomes 00010108 rather than an exception.
                    buildDate = "00010101";
                   
                }
                // Keeps the first eight characters and inserts dashes at position 4 and then 7,
                // turning yyyyMMdd into yyyy-MM-dd for DateTime.Parse. A non-empty BuildTime
                // shorter than eight characters makes Substring throw, and digits that are not a
                // date make Parse throw.
                DateTime date = DateTime.Parse(buildDate.Substring(0, 8).Insert(4, "-").Insert(7, "-"));
                // Adds seven days and formats the result back to yyyyMMdd, so a build date near
                // the end of a month rolls into the next month.
                date = date.AddDays(7);
                return date.ToString("yyyyMMdd");
            }
            set
            {
                this.validityDate = value;
            }
        }


        //转换属性
        #region [转换属性]
        public DateTime? Date
        {
            get
            {
                if (string.IsNullOrEmpty(ValidityDate))
                {
                    return null;
                }
                // ValidityDate's getter falls back to a computed date, so this parses either the
                // stored or the computed value. A stored value not in exact yyyyMMdd form throws
                // FormatException.
                return DateTime.ParseExact(ValidityDate, "yyyyMMdd", null);
            }
            set
            {
                // Assigning null stores an empty string, which makes ValidityDate, and so this
                // property, fall back to BuildTime plus seven days on the next read.
                ValidityDate = value.HasValue ? value.Value.ToString("yyyyMMdd") : string.Empty;
            }
        }
       

        /// <summary>
        /// 完成人编号
        /// </summary>
        public string BlankFinishManCode
        {
            get
            {
                // Reads through the BlankFinishMan getter, which creates an empty employee when
                // none is set, so this never dereferences null. The same holds for every Code and
                // Name pair below.
                return BlankFinishMan.EmployeeCode;
            }
            set
            {
                // Writing a code on a bill that has no employee yet first creates the empty
                // employee, then fills in its code.
                BlankFinishMan.EmployeeCode = value;
            }
        }
        /// <summary>
        /// 完成人名称
        /// </summary>
        public string BlankFinishManName
        {
            get
            {
                return BlankFinishMan.EmployeeName;
            }
            set
            {
                BlankFinishMan.EmployeeName = value;
            }
        }
        /// <summary>
        /// 经办人编号
        /// </summary>
        public string BuildManCode
        {
            get
            {
                return BuildMan.EmployeeCode;
            }
            set
            {
                BuildMan.EmployeeCode = value;
            }
        }

        /// <summary>
        /// 经办人名称
        /// </summary>
        public string BuildManName
        {
            get
            {
                return BuildMan.EmployeeName;
            }
            set
            {
                BuildMan.EmployeeName = value;
            }
        }

        /// <summary>
        /// 修改人编号
        /// </summary>
        public string ModifyManCode
        {
            get
            {
                return ModifyMan.EmployeeCode;
            }
            set
            {
                ModifyMan.EmployeeCode = value;
            }
        }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string ModifyManName
        {
            get
            {
                return ModifyMan.EmployeeName;
            }
            set
            {
                ModifyMan.EmployeeName = value;
            }
        }

        /// <summary>
        /// 提交人编号
        /// </summary>
        public string SubmitManCode
        {
            get
            {
                return SubmitMan.EmployeeCode;
            }
            set
            {
                SubmitMan.EmployeeCode = value;
            }
        }

        /// <summary>
        /// 提交人名称
        /// </summary>
        public string SubmitManName
        {
            get
            {
                return SubmitMan.EmployeeName;
            }
            set
            {
                SubmitMan.EmployeeName = value;
            }
        }

        /// <summary>
        /// 建档部门编号
        /// </summary>
        public string BuildDeptCode
        {
            get
            {
                // Routed through BuildDept, so a missing node is created before Code is read or
                // written.
                return BuildDept.Code;
            }
            set
            {
                BuildDept.Code = value;
            }
        }

        /// <summary>
        /// 建档部门名称
        /// </summary>
        public string BuildDeptName
        {
            get
            {
                return BuildDept.Name;
            }
            set
            {
                BuildDept.Name = value;
            }
        }

        #endregion

        // Fields
        private string billNumber;
        private OrderBillStateEnum billState;
        /// <summary>
        /// Employee and node fields start null and are filled lazily by their property getters.
        /// </summary>
        private EmployeeInfo blankFinishMan;
        private string blankFinishRemark;
        private string blankFinishTime;
        private NodeInfo buildDept;
        private EmployeeInfo buildMan;
        /// <summary>
        /// Starts as empty rather than null, so BillYM, AccDate and ValidityDate can be read on a
        /// new bill without a null reference.
        /// </summary>
        private string buildTime = string.Empty;
        /// <summary>
        /// Plain flag; nothing in this class sets it, and it only holds what callers assign.
        /// </summary>
        private bool isNewBill;      
        private EmployeeInfo modifyMan;
        private string modifyTime;
        private string remark;
        private EmployeeInfo submitMan;
        private string submitRemark;
        private string submitTime;
        /// <summary>
        /// Null or empty means no explicit validity date; ValidityDate then derives one from
        /// BuildTime.
        /// </summary>
        private string validityDate;
    }
}
