/*
 * Holds one amount-control setting as a serializable record: a numeric amount, begin and end dates
 * kept as plain strings, four enum choices for area, mode, pass and type, and a remark. Each
 * property reads and writes its own field with no checks or conversion.
 */
using System;
using Galvilix.Model.MDM;
using Galvilix.Model.CSM;

namespace Galvilix.Model.OMP
{
	[Serializable]
    public class AmountControlInfo 
	{
		// Methods
		public AmountControlInfo()
		{
		}

		// Properties
		public double ACNum
		{
            get { return acNum; }
            set { acNum = value; }
		}

		public string BeginDate
		{
            get { return beginDate; }
			set { beginDate = value; }
		}

		public ControlAreaEnum ControlArea
		{
            get { return controlArea; }
			set { controlArea = value; }
		}

		public ControlModeEnum ControlMode
		{
            get { return controlMode; }
			set { controlMode = value; }
		}

		public ControlPassEnum ControlPass
		{
            get { return controlPass; }
			set { controlPass = value; }
		}

		public AControlTypeEnum ControlType
		{
            get { return controlType; }
			set { controlType = value; }
		}

		public string EndDate
		{
            get { return endDate; }
			set { endDate = value; }
		}

		public string Remark
		{
            get { return remark; }
			set { remark = value; }
		}
		
		// Fields
		private double acNum;
		private string beginDate;
		private ControlAreaEnum controlArea;
		private ControlModeEnum controlMode;
		private ControlPassEnum controlPass;
		private AControlTypeEnum controlType;
		private string endDate;
        /// <summary>
        /// Remark starts as an empty string, while the two date strings start as null on a new
        /// instance.
        /// </summary>
        private string remark = string.Empty;
    }
}
