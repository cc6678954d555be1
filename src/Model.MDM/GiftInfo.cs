/*
 * Holds a gift's code and name as two plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 赠品信息
    /// </summary>
    [Serializable]
    public class GiftInfo
    {
        /// <summary>
        /// Both start null until assigned, and the class does no validation.
        /// </summary>
        private string giftCode;
        private string giftName;

        /// <summary>
        /// 赠品编码
        /// </summary>
        public string GiftCode
        {
            get { return giftCode; }
            set { giftCode = value; }
        }

        /// <summary>
        /// 赠品名称
        /// </summary>
        public string GiftName
        {
            get { return giftName; }
            set { giftName = value; }
        }
    }
}
