/*
 * Holds a transport provider's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 运输方（物流商）信息
    /// </summary>
    [Serializable]
    public class TrafficCorpInfo
    {
        /// <summary>
        /// Both start null and are stored as given, with no check on empty or duplicate codes.
        /// </summary>
        private string trafficCode;
        private string trafficName;

        /// <summary>
        /// 运输方编码
        /// </summary>
        public string TrafficCode
        {
            get { return trafficCode; }
            set { trafficCode = value; }
        }

        /// <summary>
        /// 运输方名称
        /// </summary>
        public string TrafficName
        {
            get { return trafficName; }
            set { trafficName = value; }
        }
    }
}
