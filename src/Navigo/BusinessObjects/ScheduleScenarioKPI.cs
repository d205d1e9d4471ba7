using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents ScheduleScenarioKPI
    /// </summary>
    public partial class ScheduleScenarioKPI : EntityInstance
    {
        /// <summary>
        /// Represents a MainStateModelStateReason of type String
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Represents a ScheduleScenario of type ScheduleScenario
        /// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// Represents a KPI of type SchedulerKPI
        /// </summary>
		public SchedulerKPI KPI { get; set; }

        /// <summary>
        /// Represents a Value of type Decimal
        /// </summary>
        public Nullable<decimal> Value { get; set; }

        /// <summary>
        /// Represents a NormalizedValue of type Decimal
        /// </summary>
        public Nullable<decimal> NormalizedValue { get; set; }

        /// <summary>
        /// Represents a IsTheHigherTheBetter of type Boolean
        /// </summary>
		public bool IsTheHigherTheBetter { get; set; }

        /// <summary>
        /// Represents a MaxValue of type Decimal
        /// </summary>
        public Nullable<decimal> MaxValue { get; set; }

        /// <summary>
        /// Represents a MinValue of type Decimal
        /// </summary>
        public Nullable<decimal> MinValue { get; set; }

        /// <summary>
        /// Represents a NormalizedMaxValue of type Decimal
        /// </summary>
        public Nullable<decimal> NormalizedMaxValue { get; set; }

        /// <summary>
        /// Represents a NormalizedMinValue of type Decimal
        /// </summary>
        public Nullable<decimal> NormalizedMinValue { get; set; }

        /// <summary>
        /// Represents a Units of type String
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Represents a KPIDescription of type String
        /// </summary>
        public string KPIDescription { get; set; }

    }

    /// <summary>
    /// Represents a collection of ScheduleScenarioKPI objects.
    /// </summary>
    public partial class ScheduleScenarioKPICollection : List<ScheduleScenarioKPI>
    {
        /// <summary>
        /// ScheduleScenarioKPICollection
        /// </summary>
        public ScheduleScenarioKPICollection()
        {
        }
    }
}
