using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for MakeContainerUnavailable orchestration
    /// </summary>
    public class MakeContainerUnavailableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets resulting container.
        /// </summary>
        public Container Container { get; set; }
    }
}
