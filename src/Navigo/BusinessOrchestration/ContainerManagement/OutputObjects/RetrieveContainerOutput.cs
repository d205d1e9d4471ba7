using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for RetrieveContainer orchestration
    /// </summary>
    public class RetrieveContainerOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets retrieved container.
        /// </summary>
        public Container Container { get; set; }
    }
}
