using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.AdjustResourcesState"/> business orchestration.
    /// </summary>
    public class AdjustResourcesStateOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the collection of resources business object
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion
    }
}
