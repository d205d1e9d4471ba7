using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for MakeContainerAvailable orchestration
    /// </summary>
    public class MakeContainerAvailableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets resulting container.
        /// </summary>
        public Container Container { get; set; }
    }
}
