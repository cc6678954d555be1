/*
 * Holds a circulation mode's code and name as plain string properties; nothing is derived or
 * checked.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 流通方式信息
    /// </summary>
    [Serializable]
    public class CirculationModeInfo
    {
        /// <summary>
        /// A new instance reports null for both code and name until a caller assigns them.
        /// </summary>
        private string circulationModeCode;
        private string circulationModeName;

        /// <summary>
        /// 流通方式编码
        /// </summary>
        public string CirculationModeCode
        {
            get { return circulationModeCode; }
            set { circulationModeCode = value; }
        }

        /// <summary>
        /// 流通方式名称
        /// </summary>
        public string CirculationModeName
        {
            get { return circulationModeName; }
            set { circulationModeName = value; }
        }
    }
}
