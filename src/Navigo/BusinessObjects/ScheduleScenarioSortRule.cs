using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents ScheduleScenarioSortRule
    /// </summary>
    public partial class ScheduleScenarioSortRule : EntityInstance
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
        /// Represents a SortRule of type ScheduleSortingRule
        /// </summary>
		public ScheduleSortingRule SortRule { get; set; }

        /// <summary>
        /// Represents a SortDirection of type RuleSortingDirection
        /// </summary>
		public RuleSortingDirection SortDirection { get; set; }

    }

    /// <summary>
    /// Represents a collection of ScheduleScenarioSortRule objects.
    /// </summary>
    public partial class ScheduleScenarioSortRuleCollection : List<ScheduleScenarioSortRule>
    {
        /// <summary>
        /// ScheduleScenarioSortRuleCollection
        /// </summary>
        public ScheduleScenarioSortRuleCollection()
        {
        }
    }
}
