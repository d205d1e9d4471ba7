using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetServiceByIdInput class </summary>
    public class GetServiceByIdInput : BaseInput
    {
        /// <summary> Id value </summary>
        public long Id { get; set; }

        /// <summary> GetServiceByIdSync method </summary>
        /// <returns> GetServiceByIdOutput </returns>
        public GetServiceByIdOutput GetServiceByIdSync() => new SecurityManagementClient().GetServiceById(this);
    }
}
