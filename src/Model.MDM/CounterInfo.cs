/*
 * Holds a counter group's code and name as plain, unchecked string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 柜组信息
    /// </summary>
    [Serializable]
    public class CounterInfo
    {
        /// <summary>
        /// Both start null; the setters accept any value, including null or empty.
        /// </summary>
        private string counterCode;
        private string counterName;

        /// <summary>
        /// 柜组编码
        /// </summary>
        public string CounterCode
        {
            get { return counterCode; }
            set { counterCode = value; }
        }

        /// <summary>
        /// 柜组名称
        /// </summary>
        public string CounterName
        {
            get { return counterName; }
            set { counterName = value; }
        }
    }
}
