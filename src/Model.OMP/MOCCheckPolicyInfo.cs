/*
 * Holds the switches of one check policy as plain serializable state: a ControlAreaEnum value and
 * four boolean flags. Each is exposed through a get/set property with no validation or side
 * effects, so any combination of values can be stored and read back unchanged.
 */
using System;

namespace Galvilix.Model.OMP
{
    [Serializable]
    public class MOCCheckPolicyInfo
    {
        #region Variable
        private ControlAreaEnum controlArea;
        private bool isAppControl;
        private bool isConAppControl;
        private bool isConOrdControl;
        private bool isPreHandle;
        #endregion

        #region Properties
        public bool IsPreHandle
        {
            get { return isPreHandle; }
            set { isPreHandle = value; }
        }
        public ControlAreaEnum ControlArea
        {
            get { return controlArea; }
            set { controlArea = value; }
        }
        public bool IsAppControl
        {
            get { return isAppControl; }
            set { isAppControl = value; }
        }
        public bool IsConAppControl
        {
            get { return isConAppControl; }
            set { isConAppControl = value; }
        }
        public bool IsConOrdControl
        {
            get { return isConOrdControl; }
            set { isConOrdControl = value; }
        }
        #endregion
    }
}
