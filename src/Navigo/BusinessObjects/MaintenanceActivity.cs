using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivity
    /// </summary>
    public partial class MaintenanceActivity : EntityInstance
    {
        /// <summary>
        /// Represents a AutoDisableAfterLateDue of type Boolean
        /// </summary>
        public Nullable<bool> AutoDisableAfterLateDue { get; set; }

        /// <summary>
        /// Represents a BeginAndCompleteMode of type BeginAndCompleteMode
        /// </summary>
		public BeginAndCompleteMode BeginAndCompleteMode { get; set; }

        /// <summary>
        /// Represents a Checklist of type Torvonix.Foundation.BusinessObjects.Checklist
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }

        /// <summary>
        /// Represents a CompletionAcceptanceMode of type AcceptanceMode
        /// </summary>
		public Nullable<AcceptanceMode> CompletionAcceptanceMode { get; set; }

        /// <summary>
        /// Represents a DataCollection of type DataCollection
        /// </summary>
		public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Represents a DataCollectionLimitSet of type DataCollectionLimitSet
        /// </summary>
		public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Represents a ExpectedDuration of type Decimal
        /// </summary>
        public Nullable<decimal> ExpectedDuration { get; set; }

        /// <summary>
        /// Represents a IgnoreInScheduling of type Boolean
        /// </summary>
		public bool IgnoreInScheduling { get; set; }

        /// <summary>
        /// Represents a Order of type Int32
        /// </summary>
        public Nullable<int> Order { get; set; }

        /// <summary>
        /// Represents a OrderReleaseMode of type ReleaseMode
        /// </summary>
		public Nullable<ReleaseMode> OrderReleaseMode { get; set; }

        /// <summary>
        /// Represents a RequestApprovalMode of type ApprovalMode
        /// </summary>
		public Nullable<ApprovalMode> RequestApprovalMode { get; set; }

        /// <summary>
        /// Represents a RestrictPartsToList of type Boolean
        /// </summary>
        public Nullable<bool> RestrictPartsToList { get; set; }

        /// <summary>
        /// Represents a RequestRole of type Torvonix.Foundation.Security.Role
        /// </summary>
		public Torvonix.Foundation.Security.Role RequestRole { get; set; }

        /// <summary>
        /// Represents a Role of type Torvonix.Foundation.Security.Role
        /// </summary>
		public Torvonix.Foundation.Security.Role Role { get; set; }

        /// <summary>
        /// Represents a ReworkChecklist of type Torvonix.Foundation.BusinessObjects.Checklist
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.Checklist ReworkChecklist { get; set; }

        /// <summary>
        /// Represents a ReworkDataCollection of type DataCollection
        /// </summary>
		public DataCollection ReworkDataCollection { get; set; }

        /// <summary>
        /// Represents a ReworkDataCollectionLimitSet of type DataCollectionLimitSet
        /// </summary>
		public DataCollectionLimitSet ReworkDataCollectionLimitSet { get; set; }

        /// <summary>
        /// Represents a RootCauseSource of type String
        /// </summary>
        public string RootCauseSource { get; set; }

        /// <summary>
        /// Represents a ScheduleNextMode of type ScheduleNextMode
        /// </summary>
        public Nullable<ScheduleNextMode> ScheduleNextMode { get; set; }

        /// <summary>
        /// Represents a ScheduleType of type ScheduleType
        /// </summary>
        public Nullable<ScheduleType> ScheduleType { get; set; }

        /// <summary>
        /// Represents a TimeDue of type Decimal
        /// </summary>
        public Nullable<decimal> TimeDue { get; set; }

        /// <summary>
        /// Represents a TimeDueOnDayOfMonth of type Int32
        /// </summary>
        public Nullable<int> TimeDueOnDayOfMonth { get; set; }

        /// <summary>
        /// Represents a TimeDueOnDayOfWeek of type WeekDay
        /// </summary>
		public Nullable<WeekDay> TimeDueOnDayOfWeek { get; set; }

        /// <summary>
        /// Represents a TimeDueOnHour of type Int32
        /// </summary>
        public Nullable<int> TimeDueOnHour { get; set; }

        /// <summary>
        /// Represents a TimeDueOnMinutes of type Int32
        /// </summary>
        public Nullable<int> TimeDueOnMinutes { get; set; }

        /// <summary>
        /// Represents a TimeDueScale of type TimeDueScale
        /// </summary>
		public TimeDueScale TimeDueScale { get; set; }

        /// <summary>
        /// Represents a TimeEarlyDue of type Decimal
        /// </summary>
        public Nullable<decimal> TimeEarlyDue { get; set; }

        /// <summary>
        /// Represents a TimeLateDue of type Decimal
        /// </summary>
        public Nullable<decimal> TimeLateDue { get; set; }

        /// <summary>
        /// Represents a TimeScheduleMode of type TimeScheduleMode
        /// </summary>
		public Nullable<TimeScheduleMode> TimeScheduleMode { get; set; }

        /// <summary>
        /// Represents a Type of type String
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Represents a UsageBasedCounterType of type UsageCounterType
        /// </summary>
		public Nullable<UsageCounterType> UsageBasedCounterType { get; set; }

        /// <summary>
        /// Represents a UsageBasedEvent of type String
        /// </summary>
        public string UsageBasedEvent { get; set; }

        /// <summary>
        /// Represents a UsageBasedExpression of type String
        /// </summary>
        public string UsageBasedExpression { get; set; }

        /// <summary>
        /// Represents a UsageDue of type Decimal
        /// </summary>
        public Nullable<decimal> UsageDue { get; set; }

        /// <summary>
        /// Represents a UsageEarlyDue of type Decimal
        /// </summary>
        public Nullable<decimal> UsageEarlyDue { get; set; }

        /// <summary>
        /// Represents a UsageLateDue of type Decimal
        /// </summary>
        public Nullable<decimal> UsageLateDue { get; set; }

        /// <summary>
        /// Represents a EnableConcurrentInstances of type Boolean
        /// </summary>
		public bool EnableConcurrentInstances { get; set; }

        /// <summary>
        /// Represents a BOM of type BOM
        /// </summary>
		public BOM BOM { get; set; }

        /// <summary>
        /// Represents a EnableCheckIn of type Boolean
        /// </summary>
		public bool EnableCheckIn { get; set; }

        /// <summary>
        /// Represents a RestrictCheckIn of type Boolean
        /// </summary>
		public bool RestrictCheckIn { get; set; }

        /// <summary>
        /// Represents a AutomaticCheckInOnBegin of type Boolean
        /// </summary>
		public bool AutomaticCheckInOnBegin { get; set; }

        /// <summary>
        /// Represents a RequireCheckInForPerform of type Boolean
        /// </summary>
		public bool RequireCheckInForPerform { get; set; }

        /// <summary>
        /// Represents a EnforcePersonnelRequirementsAtPerform of type Boolean
        /// </summary>
		public bool EnforcePersonnelRequirementsAtPerform { get; set; }

        /// <summary>
        /// Represents a AllowEmployeeCheckOutOnCheckIn of type Boolean
        /// </summary>
		public bool AllowEmployeeCheckOutOnCheckIn { get; set; }

        /// <summary>
        /// Represents a LogCheckInActivity of type Boolean
        /// </summary>
		public bool LogCheckInActivity { get; set; }

        /// <summary>
        /// Represents a EnableManualLaborHoursReporting of type Boolean
        /// </summary>
		public bool EnableManualLaborHoursReporting { get; set; }

        /// <summary>
        /// Represents a InstancesToScheduleDuration of type Int32
        /// </summary>
        public Nullable<int> InstancesToScheduleDuration { get; set; }

        /// <summary>
        /// Represents a InstancesToScheduleDurationScale of type TimeDueScale
        /// </summary>
        public Nullable<TimeDueScale> InstancesToScheduleDurationScale { get; set; }

        /// <summary>
        /// Represents a InstancesToSchedulePattern of type InstancesToSchedulePattern
        /// </summary>
        public Nullable<InstancesToSchedulePattern> InstancesToSchedulePattern { get; set; }

        /// <summary>
        /// Represents a NumberOfInstancesToSchedule of type Int32
        /// </summary>
        public Nullable<int> NumberOfInstancesToSchedule { get; set; }

        /// <summary>
        /// Represents a MaintenanceActivityRules of type MaintenanceActivityRuleCollection
        /// </summary>
		public MaintenanceActivityRuleCollection MaintenanceActivityRules { get; set; }

        /// <summary>
        /// Represents a MaintenanceActivityPersonnelRequirements of type MaintenanceActivityPersonnelRequirementCollection
        /// </summary>
		public MaintenanceActivityPersonnelRequirementCollection MaintenanceActivityPersonnelRequirements { get; set; }

        /// <summary>
        /// Represents a MaintenanceActivityCharts of type MaintenanceActivityChartCollection
        /// </summary>
		public MaintenanceActivityChartCollection MaintenanceActivityCharts { get; set; }

        /// <summary>
        /// Represents a MaintenanceActivityIncludedActivities of type MaintenanceActivityIncludedActivityCollection
        /// </summary>
		public MaintenanceActivityIncludedActivityCollection MaintenanceActivityIncludedActivities { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivity objects.
    /// </summary>
    public partial class MaintenanceActivityCollection : List<MaintenanceActivity>
    {
        /// <summary>
        /// MaintenanceActivityCollection
        /// </summary>
        public MaintenanceActivityCollection()
        {
        }
    }
}
