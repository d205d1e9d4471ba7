using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// Output component for GetContainersBasicInformation
    /// </summary>
    public class GetContainersBasicInformationOutput : BaseOutput
    {
        /// <summary>
        /// Containers returned from orchestration
        /// </summary>
        public GetContainersBasicInformationResultCollection Containers { get; set; }
    }
}
