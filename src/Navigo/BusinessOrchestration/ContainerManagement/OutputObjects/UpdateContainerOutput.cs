using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Container Update Output Class
    /// </summary>
    public class UpdateContainerOutput : BaseOutput
    {
        /// <summary>
        /// Get or set updated Container 
        /// </summary>
        public Container Container { get; set; }        
    }
}
