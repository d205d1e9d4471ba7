using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Container output component for AddContainersToContainer
    /// </summary>
    public class AddContainersToContainerOutput : BaseOutput
    {
        /// <summary>
        /// Get or set the updated container (Parent Container)
        /// </summary>
        public Container Container { get; set; }
    }
}
