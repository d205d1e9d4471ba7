using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents ScheduleScenarioOptimizationCriteria
    /// </summary>
    public partial class ScheduleScenarioOptimizationCriteria : EntityInstance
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
        /// Represents a Order of type Int32
        /// </summary>
        public Nullable<int> Order { get; set; }

        /// <summary>
        /// Represents a Criteria of type ScheduleCriteria
        /// </summary>
		public ScheduleCriteria Criteria { get; set; }

        /// <summary>
        /// Represents a Weight of type Int32
        /// </summary>
        public Nullable<int> Weight { get; set; }

        /// <summary>
        /// Represents a CriteriaDescription of type String
        /// </summary>
        public string CriteriaDescription { get; set; }

    }

    /// <summary>
    /// Represents a collection of ScheduleScenarioOptimizationCriteria objects.
    /// </summary>
    public partial class ScheduleScenarioOptimizationCriteriaCollection : List<ScheduleScenarioOptimizationCriteria>
    {
        /// <summary>
        /// ScheduleScenarioOptimizationCriteriaCollection
        /// </summary>
        public ScheduleScenarioOptimizationCriteriaCollection()
        {
        }
    }
}
