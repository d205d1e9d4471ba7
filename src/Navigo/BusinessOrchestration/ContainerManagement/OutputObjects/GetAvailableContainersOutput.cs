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
    /// Output component for container
    /// </summary>
    public class GetAvailableContainersOutput : BaseOutput
    {
        /// <summary>
        /// Get and Set available containers
        /// </summary>
        public ContainerCollection ContainerCollection { get; set; }  
    }
}
