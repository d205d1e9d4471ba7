using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for SetContainerMainStateModel orchestration
    /// </summary>
    public class SetContainerMainStateModelOutput : BaseOutput
    {
        /// <summary>
        /// Get or Set Container
        /// </summary>
        public Container Container { get; set; }
    }
}
