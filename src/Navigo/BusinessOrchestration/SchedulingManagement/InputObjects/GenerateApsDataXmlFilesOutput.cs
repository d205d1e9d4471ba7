namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="SchedulingManagement.GenerateApsDataXmlFiles"/> business orchestration.
    /// </summary>
    public class GenerateApsDataXmlFilesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the path of the files
        /// </summary>
        public string Path { get; set; }

        #endregion
    }
}
