/*
 * Holds a cause's code and name as two plain string properties with no validation.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 理由（原因）信息
    /// </summary>
    [Serializable]
    public class CauseInfo
    {
        /// <summary>
        /// Both fields start null and stay null until assigned.
        /// </summary>
        private string causeCode;
        private string causeName;

        /// <summary>
        /// 理由编码
        /// </summary>
        public string CauseCode
        {
            get { return causeCode; }
            set { causeCode = value; }
        }

        /// <summary>
        /// 理由名称
        /// </summary>
        public string CauseName
        {
            get { return causeName; }
            set { causeName = value; }
        }
    }
}
