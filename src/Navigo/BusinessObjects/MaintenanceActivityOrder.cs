using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityOrder
    /// </summary>
    public partial class MaintenanceActivityOrder : EntityInstance
    {
        /// <summary>
        /// Represents a AdhocRequestComment of type String
        /// </summary>
        public string AdhocRequestComment { get; set; }

        /// <summary>
        /// Represents a AutoDisableAfterLateDue of type Boolean
        /// </summary>
        public Nullable<bool> AutoDisableAfterLateDue { get; set; }

        /// <summary>
        /// Represents a BeginDate of type DateTime
        /// </summary>
        public Nullable<DateTime> BeginDate { get; set; }

        /// <summary>
        /// Represents a BeginAndCompleteMode of type BeginAndCompleteMode
        /// </summary>
		public BeginAndCompleteMode BeginAndCompleteMode { get; set; }

        /// <summary>
        /// Represents a CheckListInstance of type Torvonix.Foundation.BusinessObjects.ChecklistInstance
        /// </summary>
		public Torvonix.Foundation.BusinessObjects.ChecklistInstance CheckListInstance { get; set; }

        /// <summary>
        /// Represents a Comment of type String
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Represents a CompletionAcceptanceMode of type AcceptanceMode
        /// </summary>
		public Nullable<AcceptanceMode> CompletionAcceptanceMode { get; set; }

        /// <summary>
        /// Represents a DataCollectionInstance of type DataCollectionInstance
        /// </summary>
		public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Represents a EndDate of type DateTime
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// Represents a EffectiveEndDate of type DateTime
        /// </summary>
        public Nullable<DateTime> EffectiveEndDate { get; set; }

        /// <summary>
        /// Represents a ExecutionState of type MaintenanceExecutionStates
        /// </summary>
		public Nullable<MaintenanceExecutionStates> ExecutionState { get; set; }

        /// <summary>
        /// Represents a ExpectedDuration of type Decimal
        /// </summary>
        public Nullable<decimal> ExpectedDuration { get; set; }

        /// <summary>
        /// Represents a IsAdhoc of type Boolean
        /// </summary>
		public Nullable<bool> IsAdhoc { get; set; }

        /// <summary>
        /// Represents a IsTimeBased of type Boolean
        /// </summary>
		public Nullable<bool> IsTimeBased { get; set; }

        /// <summary>
        /// Represents a IsUsageBased of type Boolean
        /// </summary>
		public Nullable<bool> IsUsageBased { get; set; }

        /// <summary>
        /// Represents a IgnoreInScheduling of type Boolean
        /// </summary>
		public bool IgnoreInScheduling { get; set; }

        /// <summary>
        /// Represents a MaintenancePlanInstance of type MaintenancePlanInstance
        /// </summary>
		public MaintenancePlanInstance MaintenancePlanInstance { get; set; }

        /// <summary>
        /// Represents a OrderReleaseMode of type ReleaseMode
        /// </summary>
		public Nullable<ReleaseMode> OrderReleaseMode { get; set; }

        /// <summary>
        /// Represents a OwnerRole of type Torvonix.Foundation.Security.Role
        /// </summary>
		public Torvonix.Foundation.Security.Role OwnerRole { get; set; }

        /// <summary>
        /// Represents a OwnerEmployee of type Employee
        /// </summary>
		public Employee OwnerEmployee { get; set; }

        /// <summary>
        /// Represents a RequestApprovalMode of type ApprovalMode
        /// </summary>
		public Nullable<ApprovalMode> RequestApprovalMode { get; set; }

        /// <summary>
        /// Represents a RestrictPartsToList of type Boolean
        /// </summary>
        public Nullable<bool> RestrictPartsToList { get; set; }

        /// <summary>
        /// Represents a ReworkCount of type Int32
        /// </summary>
		public int ReworkCount { get; set; }

        /// <summary>
        /// Represents a ReworkToMAO of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder ReworkToMAO { get; set; }

        /// <summary>
        /// Represents a RootCause of type String
        /// </summary>
        public string RootCause { get; set; }

        /// <summary>
        /// Represents a RootCauseSource of type String
        /// </summary>
        public string RootCauseSource { get; set; }

        /// <summary>
        /// Represents a ScheduledDate of type DateTime
        /// </summary>
        public Nullable<DateTime> ScheduledDate { get; set; }

        /// <summary>
        /// Represents a ScheduleState of type MaintenanceScheduleStates
        /// </summary>
		public Nullable<MaintenanceScheduleStates> ScheduleState { get; set; }

        /// <summary>
        /// Represents a TimeBasedDue of type DateTime
        /// </summary>
        public Nullable<DateTime> TimeBasedDue { get; set; }

        /// <summary>
        /// Represents a TimeBasedDueDate of type DateTime
        /// </summary>
        public Nullable<DateTime> TimeBasedDueDate { get; set; }

        /// <summary>
        /// Represents a TimeBasedEarlyDue of type DateTime
        /// </summary>
        public Nullable<DateTime> TimeBasedEarlyDue { get; set; }

        /// <summary>
        /// Represents a TimeBasedEarlyDueDate of type DateTime
        /// </summary>
        public Nullable<DateTime> TimeBasedEarlyDueDate { get; set; }

        /// <summary>
        /// Represents a TimeBasedLateDue of type DateTime
        /// </summary>
        public Nullable<DateTime> TimeBasedLateDue { get; set; }

        /// <summary>
        /// Represents a TimeBasedLateDueDate of type DateTime
        /// </summary>
        public Nullable<DateTime> TimeBasedLateDueDate { get; set; }

        /// <summary>
        /// Represents a Type of type String
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Represents a TriggerDate of type DateTime
        /// </summary>
        public Nullable<DateTime> TriggerDate { get; set; }

        /// <summary>
        /// Represents a UsageBasedCounterEvent of type String
        /// </summary>
        public string UsageBasedCounterEvent { get; set; }

        /// <summary>
        /// Represents a UsageBasedCounterType of type UsageCounterType
        /// </summary>
		public Nullable<UsageCounterType> UsageBasedCounterType { get; set; }

        /// <summary>
        /// Represents a UsageBasedDue of type Decimal
        /// </summary>
        public Nullable<decimal> UsageBasedDue { get; set; }

        /// <summary>
        /// Represents a UsageBasedDueDate of type DateTime
        /// </summary>
        public Nullable<DateTime> UsageBasedDueDate { get; set; }

        /// <summary>
        /// Represents a UsageBasedEarlyDue of type Decimal
        /// </summary>
        public Nullable<decimal> UsageBasedEarlyDue { get; set; }

        /// <summary>
        /// Represents a UsageBasedEarlyDueDate of type DateTime
        /// </summary>
        public Nullable<DateTime> UsageBasedEarlyDueDate { get; set; }

        /// <summary>
        /// Represents a UsageBasedLateDue of type Decimal
        /// </summary>
        public Nullable<decimal> UsageBasedLateDue { get; set; }

        /// <summary>
        /// Represents a UsageBasedLateDueDate of type DateTime
        /// </summary>
        public Nullable<DateTime> UsageBasedLateDueDate { get; set; }

        /// <summary>
        /// Represents a UsageCounter of type Decimal
        /// </summary>
        public Nullable<decimal> UsageCounter { get; set; }

        /// <summary>
        /// Represents a UsageBasedExpression of type String
        /// </summary>
        public string UsageBasedExpression { get; set; }

        /// <summary>
        /// Represents a ReworkFromMAO of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder ReworkFromMAO { get; set; }

        /// <summary>
        /// Represents a ParentMAO of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder ParentMAO { get; set; }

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
        /// Represents a CheckedInEmployeesCount of type Int32
        /// </summary>
		public int CheckedInEmployeesCount { get; set; }

        /// <summary>
        /// Represents a LastCostingUpdate of type DateTime
        /// </summary>
        public Nullable<DateTime> LastCostingUpdate { get; set; }

        /// <summary>
        /// Represents a Cost of type Decimal
        /// </summary>
		public decimal Cost { get; set; }

        /// <summary>
        /// Represents a OriginalUsageBasedDue of type Decimal
        /// </summary>
        public Nullable<decimal> OriginalUsageBasedDue { get; set; }

        /// <summary>
        /// Represents a OriginalUsageBasedEarlyDue of type Decimal
        /// </summary>
        public Nullable<decimal> OriginalUsageBasedEarlyDue { get; set; }

        /// <summary>
        /// Represents a OriginalUsageBasedLateDue of type Decimal
        /// </summary>
        public Nullable<decimal> OriginalUsageBasedLateDue { get; set; }

        /// <summary>
        /// Represents a OriginalTimeBasedDue of type DateTime
        /// </summary>
        public Nullable<DateTime> OriginalTimeBasedDue { get; set; }

        /// <summary>
        /// Represents a OriginalTimeBasedEarlyDue of type DateTime
        /// </summary>
        public Nullable<DateTime> OriginalTimeBasedEarlyDue { get; set; }

        /// <summary>
        /// Represents a MaintenanceActivity of type MaintenanceActivity
        /// </summary>
		public MaintenanceActivity MaintenanceActivity { get; set; }

        /// <summary>
        /// Represents a OriginalTimeBasedLateDue of type DateTime
        /// </summary>
        public Nullable<DateTime> OriginalTimeBasedLateDue { get; set; }

        /// <summary>
        /// Represents a JoinedMAOsCount of type Int32
        /// </summary>
		public int JoinedMAOsCount { get; set; }

        /// <summary>
        /// Represents a InstanceSequence of type Int32
        /// </summary>
		public int InstanceSequence { get; set; }

        /// <summary>
        /// Represents a NumberOfInstancesToSchedule of type Int32
        /// </summary>
        public Nullable<int> NumberOfInstancesToSchedule { get; set; }

        /// <summary>
        /// Represents a JoinedMAOs of type MaintenanceActivityOrderCollection
        /// </summary>
		public MaintenanceActivityOrderCollection JoinedMAOs { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityOrder objects.
    /// </summary>
    public partial class MaintenanceActivityOrderCollection : List<MaintenanceActivityOrder>
    {
        /// <summary>
        /// MaintenanceActivityOrderCollection
        /// </summary>
        public MaintenanceActivityOrderCollection()
        {
        }
    }
}
