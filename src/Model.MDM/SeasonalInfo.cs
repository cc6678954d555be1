/*
 * Holds a season's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 季节属性信息
    /// </summary>
    [Serializable]
    public class SeasonalInfo
    {
        /// <summary>
        /// Both start null; GoodsBaseInfo creates an empty instance, so its Seasonal reads a null
        /// code and name until filled.
        /// </summary>
        private string seasonalCode;
        private string seasonalName;

        /// <summary>
        /// 季节编码
        /// </summary>
        public string SeasonalCode
        {
            get { return seasonalCode; }
            set { seasonalCode = value; }
        }

        /// <summary>
        /// 季节名称
        /// </summary>
        public string SeasonalName
        {
            get { return seasonalName; }
            set { seasonalName = value; }
        }
    }
}
