using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for GetContainerByName
    /// </summary>
    public class GetContainerByNameOutput : BaseOutput
    {
        /// <summary>
        /// Returned container
        /// </summary>
        public Container Container { get; set; }
    }
}
