namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing schedule material.
    /// </summary>
    public class ScheduleMaterial : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Due Date for job
        /// </summary>
        public System.Nullable<System.DateTime> DueDate { get; set; }

        /// <summary>
        /// Facility
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Fast Mode Due Date
        /// </summary>
        public System.Nullable<System.DateTime> FastModeDueDate { get; set; }

        /// <summary>
        /// Fast mode Remaining cycle time
        /// </summary>
        public System.Nullable<System.Int64> FastModeRemainingCycleTime { get; set; }

        /// <summary>
        /// The specific flow in which this material will be scheduled
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Flowpath the schedule material will undergo
        /// </summary>
        public System.String FlowPath { get; set; }

        /// <summary>
        /// Boolean value to indicate if the material is a hot lot
        /// </summary> 
        public System.Boolean IsHotLot { get; set; }

        /// <summary>
        /// Gets and sets the Main State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Material to be scheduled
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// is this material going to be scheduled
        /// </summary>
        public System.String MaterialToSchedule { get; set; }

        /// <summary>
        /// planned end date of the job
        /// </summary>
        public System.Nullable<System.DateTime> PlannedEndDate { get; set; }

        /// <summary>
        /// Planned start date of the job
        /// </summary>
        public System.Nullable<System.DateTime> PlannedStartDate { get; set; }

        /// <summary>
        /// Primary quantity of the material to be scheduled
        /// </summary>
        public System.Decimal PrimaryQuantity { get; set; }

        /// <summary>
        /// Primary Units of the material to be scheduled
        /// </summary>
        public System.String PrimaryUnits { get; set; }

        /// <summary>
        /// Priority for job
        /// </summary>
        public System.Int32 Priority { get; set; }

        /// <summary>
        /// Product of the material to be scheduled
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Type of Material
        /// </summary> 
        public ScheduleMaterialType ScheduleMaterialType { get; set; }

        /// <summary>
        /// Scenario in which material is schedule
        /// </summary> 
        public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// The specific step in which this material will be scheduled
        /// </summary>
        public Step Step { get; set; }

        #endregion
    }
}
