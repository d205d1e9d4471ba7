using Torvonix.Foundation;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for containers
    /// </summary>
    public class CreateContainersOutput : BaseOutput
    {
        /// <summary>
        /// Get or set Containers
        /// </summary>
        public ContainerCollection Containers { get; set; }          
    }
}
