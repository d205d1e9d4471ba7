using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for CreateContainerTemplate
    /// </summary>
    public class CreateContainerTemplateOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the container.
        /// </summary>
        /// <value>
        /// The container.
        /// </value>
        public Container Container { get; set; }
    }
}
