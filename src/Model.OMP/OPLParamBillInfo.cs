using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// Summary description for OPLParamBillInfo.
    /// </summary>
    [Serializable]
    public class OPLParamBillInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public OPLParamBillInfo()
        {
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        private string billNumber = string.Empty;

        /// <summary>
        /// 损益调价单据类型
        /// </summary>
        private OPLBillTypeEnum billType;

        /// <summary>
        /// 制单人
        /// </summary>
        private EmployeeInfo buildMan = new EmployeeInfo();

        /// <summary>
        /// 制单日期
        /// </summary>
        private string buildTime = string.Empty;

        /// <summary>
        /// 单据明细 OPLParamBillDetailInfo
        /// </summary>
        private System.Collections.IList details;

        /// <summary>
        /// 调价单据的价格类型
        /// </summary>
        private ParamTypeEnum paramType;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark = string.Empty;

        /// <summary>
        /// 调价请求的单据编号
        /// </summary>
        public string BillNumber
        {
            get { return billNumber; }
            set { billNumber = value; }
        }

        /// <summary>
        /// 调价单据的单据类型
        /// </summary>
        public OPLBillTypeEnum BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// 制单人编码
        /// </summary>
        public EmployeeInfo BuildMan
        {
            // The field starts as a new EmployeeInfo so BuildManName works on a fresh instance.
            // Setting BuildMan to null makes BuildManName throw.
            get { return buildMan; }
            set { buildMan = value; }
        }

        /// <summary>
        /// 调价单据的制单日期
        /// </summary>
        public string BuildTime
        {
            get { return buildTime; }
            set { buildTime = value; }
        }

        /// <summary>
        /// 损溢调价单据的明细
        /// </summary>
        public System.Collections.IList Details
        {
            // This is null until it is assigned, and the list is untyped. Per the field comment,
            // its items are OPLParamBillDetailInfo and must be cast on read.
            get { return details; }
            set { details = value; }
        }

        /// <summary>
        /// 损溢调价单据的参数类型
        /// </summary>
        public ParamTypeEnum ParamType
        {
            get { return paramType; }
            set { paramType = value; }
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
        /// This is computed from BuildMan on each read and has no field of its own, so binary
        /// serialization does not store it.
        /// </summary>
        public string BuildManName
        {
            get { return this.buildMan.EmployeeName; }
        }
    }
}
