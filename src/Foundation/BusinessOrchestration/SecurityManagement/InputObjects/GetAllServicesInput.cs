using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetAllServicesInput class </summary>
    public class GetAllServicesInput : BaseInput
    {
        /// <summary> OnlyEnable value </summary>
        public bool OnlyEnable { get; set; }

        /// <summary> WithReadOnly value </summary>
        public bool WithReadOnly { get; set; }

        /// <summary> GetAllServicesSync method </summary>
        /// <returns> GetAllServicesOutput </returns>
        public GetAllServicesOutput GetAllServicesSync() => new SecurityManagementClient().GetAllServices(this);
    }
}
