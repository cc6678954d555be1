/*
 * Holds a circulation mode and a work state for a SKU and exposes each one's code and name as flat
 * string properties. Both nested objects are created empty on first read, so the flat properties
 * never dereference null. A null assigned through a setter is replaced by a new empty object at
 * the next read.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// SKU控制信息
    /// </summary>
    [Serializable]
    public class SKUControlInfo
    {
        /// <summary>
        /// Both fields start null and are filled by the property getters, not by the constructor.
        /// </summary>
        private CirculationModeInfo circulationMode;
        private WorkStateInfo workState;
        /// <summary>
        /// 构造函数
        /// </summary>
        public SKUControlInfo()
        {
        }
        /// <summary>
        /// 流通模式对象
        /// </summary>
        public CirculationModeInfo CirculationMode
        {
            get
            {
                if (circulationMode == null)
                {
                    circulationMode = new CirculationModeInfo();
                }
                return circulationMode;
            }
            set
            {
                if (circulationMode == null)
                {
                    circulationMode = new CirculationModeInfo();
                }
                circulationMode = value;
            }
        }

        public string CirculationModeCode
        {
            get
            {
                // Reading the code creates the CirculationMode object if it does not yet exist, so
                // this getter can change state.
                return CirculationMode.CirculationModeCode;
            }
            set
            {
                CirculationMode.CirculationModeCode = value;
            }
        }

        public string CirculationModeName
        {
            get
            {
                return CirculationMode.CirculationModeName;
            }
            set
            {
                CirculationMode.CirculationModeName = value;
            }
        }


        /// <summary>
        /// 作业模式对象
        /// </summary>
        public WorkStateInfo WorkState
        {
            get
            {
                if (workState == null)
                {
                    workState = new WorkStateInfo();
                }
                return workState;
            }
            set
            {
                if (workState == null)
                {
                    workState = new WorkStateInfo();
                }
                workState = value;
            }
        }

        public string WorkStateCode
        {
            get
            {
                // Same creation on demand as for the circulation mode, through the WorkState
                // getter.
                return WorkState.WorkStateCode;
            }
            set
            {
                WorkState.WorkStateCode = value;
            }
        }

        public string WorkStateName
        {
            get
            {
                return WorkState.WorkStateName;
            }
            set
            {
                WorkState.WorkStateName = value;
            }
        }
    }
}
