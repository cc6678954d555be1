/*
 * Holds a logistics control entry: a date range as strings, a remark that starts empty, and the
 * logistics company. The company's code and name are also exposed as flat strings that read and
 * write through the Traffic object.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 物流控制信息定义
    /// </summary>
    [Serializable]
    public class TrafficControlInfo
    {
        private string beginDate;
        private string endDate;
        private TrafficCorpInfo traffic;
        private string remark = string.Empty;

        public TrafficControlInfo()
        { }

        public string BeginDate
        {
            set { beginDate = value; }
            get { return beginDate; }
        }

        public string EndDate
        {
            set { endDate = value; }
            get { return endDate; }
        }

        public TrafficCorpInfo Traffic
        {
            set
            {
                if (traffic == null)
                    traffic = new TrafficCorpInfo();
                traffic = value;
            }
            // Replaces a missing object with a new empty TrafficCorpInfo, so TrafficCode and
            // TrafficName work on a fresh instance or after Traffic was set to null. The read
            // itself assigns the field.
            get
            {
                if (traffic == null)
                    traffic = new TrafficCorpInfo();
                return traffic;
            }
        }

        /// <summary>
        /// 物流公司编号
        /// </summary>
        public string TrafficCode
        {
            set { Traffic.TrafficCode = value; }
            get { return Traffic.TrafficCode; }
        }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string TrafficName
        {
            set { Traffic.TrafficName = value; }
            get { return Traffic.TrafficName; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
    }
}
