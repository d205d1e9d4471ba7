using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for UnterminateContainer.
    /// </summary>
    public class UnterminateContainerOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the container.
        /// </summary>
        /// <value>
        /// The container.
        /// </value>
        public Container Container
        {
            // Auto-implemented and settable so the serializer can fill it when the response is
            // read, like the other outputs.
            get;
            set;
        }
    }
}
