namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{


    /// <summary>
    /// Represents the input object of the <see cref="SchedulingManagement.GenerateApsDataXmlFiles"/> business orchestration.
    /// </summary>
    public class GenerateApsDataXmlFilesInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the scheduler scenario id
        /// </summary>
        public long SchedulerScenarioId { get; set; }

        #endregion
    }
}
