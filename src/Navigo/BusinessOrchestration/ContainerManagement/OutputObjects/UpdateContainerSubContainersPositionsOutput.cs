using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// UpdateContainerSubContainersPositions Output Class
    /// </summary>
    public class UpdateContainerSubContainersPositionsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Container.
        /// </summary>
        /// <value>
        /// Updated Container.
        /// </value>
        public Container Container { get; set; }
    }
}
