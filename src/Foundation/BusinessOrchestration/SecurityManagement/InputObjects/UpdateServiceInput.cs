using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> UpdateServiceInput class </summary>
    public class UpdateServiceInput : BaseInput
    {
        /// <summary> Service value </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary> UpdateServiceSync method </summary>
        /// <returns> UpdateServiceOutput </returns>
        public UpdateServiceOutput UpdateServiceSync() => new SecurityManagementClient().UpdateService(this);
    }
}
