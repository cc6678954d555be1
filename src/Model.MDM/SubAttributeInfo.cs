/*
 * Describes a sub-barcode by two sub-codes, one per auxiliary classification, plus the barcode
 * string.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 子条码属性
    /// </summary>
    [Serializable]
    public class SubAttributeInfo
    {
        private SubCodeInfo subCode1;
        private SubCodeInfo subCode2;
        /// <summary>
        /// The barcode starts null, and nothing checks it.
        /// </summary>
        private string barCode;

        /// <summary>
        /// Both sub-codes are created here, and each SubCodeInfo creates its own SubGroupInfo, so
        /// on a new instance SubCode1.SubGroup.SubGroupCode reads null instead of throwing.
        /// </summary>
        public SubAttributeInfo()
        {
            subCode1 = new SubCodeInfo();
            subCode2 = new SubCodeInfo();
        }

        /// <summary>
        /// 辅助分类1的子码
        /// </summary>
        public SubCodeInfo SubCode1
        {
            get { return subCode1; }
            set { subCode1 = value; }
        }

        /// <summary>
        /// 辅助分类2的子码
        /// </summary>
        public SubCodeInfo SubCode2
        {
            get { return subCode2; }
            set { subCode2 = value; }
        }

        /// <summary>
        /// 子条码
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
    }
}
