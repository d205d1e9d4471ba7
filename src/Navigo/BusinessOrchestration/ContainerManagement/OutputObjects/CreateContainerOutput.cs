using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for container
    /// </summary>
    public class CreateContainerOutput : BaseOutput
    {
        /// <summary>
        /// Get or set resulting container
        /// </summary>
        public Container Container { get; set; }        
    }
}
