using System;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{


    /// <summary>
    /// Represents the input object of the <see cref="SchedulingManagement.GenerateScheduleScenarioInformationForAdjust"/> business orchestration.
    /// </summary>
    public class GenerateScheduleScenarioInformationForAdjustInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the scheduler scenario id
        /// </summary>
        public long SchedulerScenarioId { get; set; }

        /// <summary>
        /// Gets or sets the new resource to schedule the job in
        /// </summary>
        public long NewResourceId { get; set; }

        /// <summary>
        /// Gets or sets the new planned start date
        /// </summary>
        public DateTime? NewPlannedStartDate { get; set; }

        /// <summary>
        /// Gets or sets the file path
        /// </summary>
        public string FilePath { get; set; }

        #endregion
    }
}
