using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> RemoveDataGroupInput class </summary>
    public class RemoveDataGroupInput : BaseInput
    {
        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> RemoveDataGroupSync method </summary>
        /// <returns> RemoveDataGroupOutput </returns>
        public RemoveDataGroupOutput RemoveDataGroupSync() => new SecurityManagementClient().RemoveDataGroup(this);
    }
}
