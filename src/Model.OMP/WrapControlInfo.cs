/*
 * Holds one wrap-rate control entry: control area, control-pass setting, a pack rate as a double,
 * and a remark that starts as an empty string. The other fields keep their defaults until set, and
 * no range is checked.
 */
using System;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 裹率控制信息定义
    /// </summary>
    [Serializable]
    public class WrapControlInfo
    {
        private ControlAreaEnum controlArea;
        private ControlPassEnum controlPass;
        private string remark = string.Empty;
        private double packRate;

        public WrapControlInfo()
        { }

        public ControlAreaEnum ControlArea
        {
            set { controlArea = value; }
            get { return controlArea; }
        }

        public ControlPassEnum ControlPass
        {
            set { controlPass = value; }
            get { return controlPass; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }

        public double PackRate
        {
            set { packRate = value; }
            get { return packRate; }
        }
    }
}
