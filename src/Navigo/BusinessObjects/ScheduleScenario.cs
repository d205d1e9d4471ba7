using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents ScheduleScenario
    /// </summary>
    public partial class ScheduleScenario : EntityInstance
    {
        /// <summary>
        /// Represents a MainStateModelStateReason of type String
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Represents a Schedule of type Schedule
        /// </summary>
		public Schedule Schedule { get; set; }

        /// <summary>
        /// Represents a SystemState of type ScheduleScenarioSystemState
        /// </summary>
		public ScheduleScenarioSystemState SystemState { get; set; }

        /// <summary>
        /// Represents a ProcessingState of type ScheduleScenarioProcessingState
        /// </summary>
		public ScheduleScenarioProcessingState ProcessingState { get; set; }

        /// <summary>
        /// Represents a LastProcessedDate of type DateTime
        /// </summary>
        public Nullable<DateTime> LastProcessedDate { get; set; }

        /// <summary>
        /// Represents a LastMaterialSynchronizationDate of type DateTime
        /// </summary>
        public Nullable<DateTime> LastMaterialSynchronizationDate { get; set; }

        /// <summary>
        /// Represents a LastScheduleJobPlannedEndDate of type DateTime
        /// </summary>
        public Nullable<DateTime> LastScheduleJobPlannedEndDate { get; set; }

        /// <summary>
        /// Represents a PlanningHorizon of type Int32
        /// </summary>
        public Nullable<int> PlanningHorizon { get; set; }

        /// <summary>
        /// Represents a PlanningStartDate of type DateTime
        /// </summary>
        public Nullable<DateTime> PlanningStartDate { get; set; }

        /// <summary>
        /// Represents a ProcessingTime of type Int64
        /// </summary>
        public Nullable<long> ProcessingTime { get; set; }

        /// <summary>
        /// Represents a ScheduledJobsInsideHorizonCount of type Int64
        /// </summary>
        public Nullable<long> ScheduledJobsInsideHorizonCount { get; set; }

        /// <summary>
        /// Represents a ScheduledJobsOutsideHorizonCount of type Int64
        /// </summary>
        public Nullable<long> ScheduledJobsOutsideHorizonCount { get; set; }

        /// <summary>
        /// Represents a UnscheduledJobsCount of type Int64
        /// </summary>
        public Nullable<long> UnscheduledJobsCount { get; set; }

        /// <summary>
        /// Represents a TotalJobsCount of type Int64
        /// </summary>
        public Nullable<long> TotalJobsCount { get; set; }

        /// <summary>
        /// Represents a JobsConfirmedInsideCount of type Int64
        /// </summary>
        public Nullable<long> JobsConfirmedInsideCount { get; set; }

        /// <summary>
        /// Represents a JobsConfirmedOutsideCount of type Int64
        /// </summary>
        public Nullable<long> JobsConfirmedOutsideCount { get; set; }

        /// <summary>
        /// Represents a JobsStackedCount of type Int64
        /// </summary>
        public Nullable<long> JobsStackedCount { get; set; }

        /// <summary>
        /// Represents a JobsLateInsideCount of type Int64
        /// </summary>
        public Nullable<long> JobsLateInsideCount { get; set; }

        /// <summary>
        /// Represents a JobsLateOutsideCount of type Int64
        /// </summary>
        public Nullable<long> JobsLateOutsideCount { get; set; }

        /// <summary>
        /// Represents a JobsEarlyInsideCount of type Int64
        /// </summary>
        public Nullable<long> JobsEarlyInsideCount { get; set; }

        /// <summary>
        /// Represents a JobsEarlyOutsideCount of type Int64
        /// </summary>
        public Nullable<long> JobsEarlyOutsideCount { get; set; }

        /// <summary>
        /// Represents a SchedulingRule of type SchedulingRule
        /// </summary>
		public SchedulingRule SchedulingRule { get; set; }

        /// <summary>
        /// Represents a FastModePlanningHorizon of type Decimal
        /// </summary>
        public Nullable<decimal> FastModePlanningHorizon { get; set; }

        /// <summary>
        /// Represents a FrozenPeriod of type Decimal
        /// </summary>
		public decimal FrozenPeriod { get; set; }

        /// <summary>
        /// Represents a ScheduleDurables of type Boolean
        /// </summary>
		public bool ScheduleDurables { get; set; }

        /// <summary>
        /// Represents a SchedulePersonnel of type Boolean
        /// </summary>
		public bool SchedulePersonnel { get; set; }

        /// <summary>
        /// Represents a SchedulePersonnelMode of type SchedulePersonnelMode
        /// </summary>
		public SchedulePersonnelMode SchedulePersonnelMode { get; set; }

        /// <summary>
        /// Represents a SchedulePersonnelRestrictToArea of type Boolean
        /// </summary>
		public bool SchedulePersonnelRestrictToArea { get; set; }

        /// <summary>
        /// Represents a Type of type ScheduleScenarioType
        /// </summary>
		public ScheduleScenarioType Type { get; set; }

        /// <summary>
        /// Represents a SortRules of type ScheduleScenarioSortRuleCollection
        /// </summary>
		public ScheduleScenarioSortRuleCollection SortRules { get; set; }

        /// <summary>
        /// Represents a OptimizationCriteria of type ScheduleScenarioOptimizationCriteriaCollection
        /// </summary>
		public ScheduleScenarioOptimizationCriteriaCollection OptimizationCriteria { get; set; }

        /// <summary>
        /// Represents a Messages of type ScheduleScenarioMessageCollection
        /// </summary>
		public ScheduleScenarioMessageCollection Messages { get; set; }

        /// <summary>
        /// Represents a Jobs of type ScheduleScenarioJobCollection
        /// </summary>
		public ScheduleScenarioJobCollection Jobs { get; set; }

        /// <summary>
        /// Represents a Materials of type ScheduleMaterialCollection
        /// </summary>
		public ScheduleMaterialCollection Materials { get; set; }

        /// <summary>
        /// Represents a KPIs of type ScheduleScenarioKPICollection
        /// </summary>
		public ScheduleScenarioKPICollection KPIs { get; set; }

    }

    /// <summary>
    /// Represents a collection of ScheduleScenario objects.
    /// </summary>
    public partial class ScheduleScenarioCollection : List<ScheduleScenario>
    {
        /// <summary>
        /// ScheduleScenarioCollection
        /// </summary>
        public ScheduleScenarioCollection()
        {
        }
    }
}
