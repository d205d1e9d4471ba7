using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.SetResourcesSystemState"/> business orchestration.
    /// </summary>
    public class SetResourcesSystemStateOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the collection of resources business objects
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion
    }
}
