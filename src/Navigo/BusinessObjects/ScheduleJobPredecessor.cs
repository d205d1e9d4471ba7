using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ScheduleJobPredecessor entity.
    /// </summary>
    public class ScheduleJobPredecessor : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the schedule job.
        /// </summary>
        public ScheduleJob ScheduleJob { get; set; }

        /// <summary>
        /// Gets or sets the predecessor schedule job.
        /// </summary>
        public ScheduleJob PredecessorScheduleJob { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="JobPredecessorType"/>.
        /// </summary>
        public JobPredecessorType? Type { get; set; }

        /// <summary>
        /// Gets or sets the time limit.
        /// </summary>
        public int? TimeLimit { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ScheduleJobPredecessor objects.
    /// </summary>
    public class ScheduleJobPredecessorCollection : System.Collections.Generic.List<ScheduleJobPredecessor>
    {
    }
}
