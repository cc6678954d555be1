/*
 * Holds a supplier together with begin and end date strings and a remark. It exposes the
 * supplier's code and name as flat string properties that read and write straight through to the
 * nested SupplierInfo. The supplier is created on first access, so SuppInfoCode and SuppInfoName
 * never meet a null holder.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class DirectControlInfo
    {
        public DirectControlInfo() { }
        private string beginDate;
        public string BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        private string endDate;
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        private SupplierInfo suppInfo;
        /// <summary>
        /// The getter creates an empty SupplierInfo on first read. The setter stores whatever it is
        /// given, and a stored null is replaced by a fresh empty instance at the next read.
        /// </summary>
        public SupplierInfo SuppInfo
        {
            get
            {
                if (suppInfo == null)
                {
                    suppInfo = new SupplierInfo();
                }
                return suppInfo;
            }
            set
            {
                if (suppInfo == null)
                {
                    suppInfo = new SupplierInfo();
                }
                suppInfo = value;
            }
        }
        private string remark = string.Empty;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SuppInfoCode
        {
            get
            {
                return SuppInfo.SupplierCode;
            }
            set
            {
                SuppInfo.SupplierCode = value;
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SuppInfoName
        {
            get
            {
                return SuppInfo.SupplierName;
            }
            set
            {
                SuppInfo.SupplierName = value;
            }
        }
    }
}
