using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveServiceInput class </summary>
    public class RemoveServiceInput : BaseInput
    {
        /// <summary> Service value </summary>
        public ServiceFoundation Service { get; set; }

        /// <summary> RemoveServiceSync method </summary>
        /// <returns> RemoveServiceOutput </returns>
        public RemoveServiceOutput RemoveServiceSync() => new SecurityManagementClient().RemoveService(this);
    }
}
