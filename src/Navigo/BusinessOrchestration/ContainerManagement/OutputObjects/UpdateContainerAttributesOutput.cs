using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for UpdateContainerAttributes
    /// </summary>
    public class UpdateContainerAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Get or set the updated container
        /// </summary>
        public Container Container { get; set; }
    }
}
