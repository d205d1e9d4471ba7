using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Container output component for RemoveSubContainers
    /// </summary>
    public class RemoveSubContainersOutput : BaseOutput
    {
        /// <summary>
        /// Get or set the updated container
        /// </summary>
        public Container Container { get; set; }
    }
}
