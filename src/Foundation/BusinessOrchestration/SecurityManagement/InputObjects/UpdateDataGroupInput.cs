using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> UpdateDataGroupInput class </summary>
    public class UpdateDataGroupInput : BaseInput
    {
        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> UpdateDataGroupSync method </summary>
        /// <returns> UpdateDataGroupOutput </returns>
        public UpdateDataGroupOutput UpdateDataGroupSync() => new SecurityManagementClient().UpdateDataGroup(this);
    }
}
