using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// RetrieveContainers output class
    /// </summary>
    public class RetrieveContainersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the containers.
        /// </summary>
        /// <value>
        /// The containers.
        /// </value>
        public ContainerCollection Containers { get; set; }
    }
}
