using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output for GetContainersForMaterialFamily
    /// </summary>
    public class GetContainersForMaterialFamilyOutput : BaseOutput
    {
        /// <summary>
        /// Return of containers
        /// </summary>
        public ContainerCollection Containers { get; set; }
    }
}
