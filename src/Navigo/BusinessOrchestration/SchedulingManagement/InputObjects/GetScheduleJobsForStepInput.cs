namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    /// <summary>
    /// Represents the input object of the <see cref="SchedulingManagement.GetScheduleJobsForStep"/> business orchestration.
    /// </summary>
    public class GetScheduleJobsForStepInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step Id
        /// </summary>
        public long StepId { get; set; }

        /// <summary>
        /// Gets or sets the facility id
        /// </summary>
        public long? FacilityId { get; set; }

        #endregion
    }
}
