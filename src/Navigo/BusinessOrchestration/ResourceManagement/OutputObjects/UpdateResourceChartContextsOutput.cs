using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.UpdateResourceChartContexts"/> business orchestration.
    /// </summary>
    public class UpdateResourceChartContextsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the resource business object.
        /// </summary>
        public Resource Resource { get; set; }

        #endregion
    }
}
