using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for container
    /// </summary>
    public class LoadContainerAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Get or set resulting container
        /// </summary>
        public Container Container { get; set; }        
    }
}
