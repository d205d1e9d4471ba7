using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> CreateDataGroupInput class </summary>
    public class CreateDataGroupInput : BaseInput
    {
        /// <summary> DataGroup value </summary>
        public DataGroup DataGroup { get; set; }

        /// <summary> CreateDataGroupSync method </summary>
        /// <returns> CreateDataGroupOutput </returns>
        public CreateDataGroupOutput CreateDataGroupSync() => new SecurityManagementClient().CreateDataGroup(this);
    }
}
