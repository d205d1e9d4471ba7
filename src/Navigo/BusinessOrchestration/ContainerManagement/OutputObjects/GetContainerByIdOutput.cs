using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output for GetContainerById
    /// </summary>
    public class GetContainerByIdOutput : BaseOutput
    {
        /// <summary>
        /// Get or set the container
        /// </summary>
        public Container Container { get; set; }        
    }
}
