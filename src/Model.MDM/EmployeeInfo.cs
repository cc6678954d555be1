/*
 * Holds an employee's code and name as plain string properties with no checks.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 员工信息
    /// </summary>
    [Serializable]
    public class EmployeeInfo
    {
        /// <summary>
        /// Both start null; nothing here derives or validates them.
        /// </summary>
        private string employeeCode;
        private string employeeName;

        /// <summary>
        /// 员工编码
        /// </summary>
        public string EmployeeCode
        {
            get { return employeeCode; }
            set { employeeCode = value; }
        }

        /// <summary>
        /// 员工名称
        /// </summary>
        public string EmployeeName
        {
            get { return employeeName; }
            set { employeeName = value; }
        }
    }
}
