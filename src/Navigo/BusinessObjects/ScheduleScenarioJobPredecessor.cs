using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ScheduleScenarioJobPredecessor entity.
    /// </summary>
    public class ScheduleScenarioJobPredecessor : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the schedule scenario job.
        /// </summary>
        public ScheduleScenarioJob ScheduleScenarioJob { get; set; }

        /// <summary>
        /// Gets or sets the predecessor schedule scenario job.
        /// </summary>
        public ScheduleScenarioJob PredecessorScheduleScenarioJob { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="JobPredecessorType"/>.
        /// </summary>
        public JobPredecessorType? Type { get; set; }

        /// <summary>
        /// Gets or sets the time limit.
        /// </summary>
        public decimal? TimeLimit { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ScheduleScenarioJobPredecessor objects.
    /// </summary>
    public class ScheduleScenarioJobPredecessorCollection : System.Collections.Generic.List<ScheduleScenarioJobPredecessor>
    {
    }
}
