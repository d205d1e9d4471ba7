using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ScheduleJob entity.
    /// </summary>
    public class ScheduleJob : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the schedule.
        /// </summary>
        public Schedule Schedule { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the flow path.
        /// </summary>
        public string FlowPath { get; set; }

        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the scheduled material.
        /// </summary>
        public Material ScheduledMaterial { get; set; }

        /// <summary>
        /// Gets or sets the system state.
        /// </summary>
        public ScheduleJobSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the edit state.
        /// </summary>
        public ScheduleJobEditState EditState { get; set; }

        /// <summary>
        /// Gets or sets the error information.
        /// </summary>
        public string ErrorInformation { get; set; }

        /// <summary>
        /// Gets or sets the schedule job type.
        /// </summary>
        public ScheduleJobType ScheduleJobType { get; set; }

        /// <summary>
        /// Gets or sets the system locked.
        /// </summary>
        public bool? SystemLocked { get; set; }

        /// <summary>
        /// Gets or sets the earliest possible start date.
        /// </summary>
        public DateTime? EarliestPossibleStartDate { get; set; }

        /// <summary>
        /// Gets or sets the planned quantity.
        /// </summary>
        public decimal? PlannedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the planned capacity class.
        /// </summary>
        public string PlannedCapacityClass { get; set; }

        /// <summary>
        /// Gets or sets the planned start date.
        /// </summary>
        public DateTime? PlannedStartDate { get; set; }

        /// <summary>
        /// Gets or sets the planned end date.
        /// </summary>
        public DateTime? PlannedEndDate { get; set; }

        /// <summary>
        /// Gets or sets the planned setup time.
        /// </summary>
        public TimeSpan? PlannedSetupTime { get; set; }

        /// <summary>
        /// Gets or sets the planned process time.
        /// </summary>
        public TimeSpan? PlannedProcessTime { get; set; }

        /// <summary>
        /// Gets or sets the planned unavailability time.
        /// </summary>
        public TimeSpan? PlannedUnavailabilityTime { get; set; }

        /// <summary>
        /// Gets or sets the planned available date.
        /// </summary>
        public DateTime? PlannedAvailableDate { get; set; }

        /// <summary>
        /// Gets or sets the planned duration.
        /// </summary>
        public TimeSpan? PlannedDuration { get; set; }

        /// <summary>
        /// Gets or sets the actual quantity.
        /// </summary>
        public decimal? ActualQuantity { get; set; }

        /// <summary>
        /// Gets or sets the actual start date.
        /// </summary>
        public DateTime? ActualStartDate { get; set; }

        /// <summary>
        /// Gets or sets the actual end date.
        /// </summary>
        public DateTime? ActualEndDate { get; set; }

        /// <summary>
        /// Gets or sets the actual duration.
        /// </summary>
        public TimeSpan? ActualDuration { get; set; }

        /// <summary>
        /// Gets or sets the logistic type.
        /// </summary>
        public ScheduleJobLogisticType LogisticType { get; set; }

        /// <summary>
        /// Gets or sets the job correlation id.
        /// </summary>
        public string JobCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the partition.
        /// </summary>
        public int Partition { get; set; }

        /// <summary>
        /// Gets or sets the split percentage.
        /// </summary>
        public int? SplitPercentage { get; set; }

        /// <summary>
        /// Gets or sets the future action.
        /// </summary>
        public FutureAction FutureAction { get; set; }

        /// <summary>
        /// Gets or sets the scheduled quantity.
        /// </summary>
        public decimal? ScheduledQuantity { get; set; }

        /// <summary>
        /// Gets or sets the is main job.
        /// </summary>
        public bool IsMainJob { get; set; }

        /// <summary>
        /// Gets or sets the partition count.
        /// </summary>
        public int? PartitionCount { get; set; }

        /// <summary>
        /// Gets or sets the cycle id.
        /// </summary>
        public string CycleId { get; set; }

        /// <summary>
        /// Gets or sets the planned product group.
        /// </summary>
        public ProductGroup PlannedProductGroup { get; set; }

        /// <summary>
        /// Gets or sets the planned recipe.
        /// </summary>
        public Recipe PlannedRecipe { get; set; }

        /// <summary>
        /// Gets or sets the step setup characteristic.
        /// </summary>
        public StepSetupCharacteristic StepSetupCharacteristic { get; set; }

        /// <summary>
        /// Gets or sets where the Job Group has dependencies.
        /// </summary>
        public bool? HasDependencies { get; set; }

        /// <summary>
        /// Gets or sets the IsAdhoc.
        /// </summary>
        public bool IsAdhoc { get; set; }

        /// <summary>
        /// Gets or sets the Rework Level.
        /// </summary>
        public int ReworkLevel { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ScheduleJob objects.
    /// </summary>
    public class ScheduleJobCollection : System.Collections.Generic.List<ScheduleJob>
    {
    }
}
