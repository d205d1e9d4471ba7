using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetServiceByNameAndServiceClassInput class </summary>
    public class GetServiceByNameAndServiceClassInput : BaseInput
    {
        /// <summary> Name value </summary>
        public string Name { get; set; }

        /// <summary> ServiceClass value </summary>
        public string ServiceClass { get; set; }

        /// <summary> GetServiceByNameAndServiceClassSync method </summary>
        /// <returns> GetServiceByNameAndServiceClassOutput </returns>
        public GetServiceByNameAndServiceClassOutput GetServiceByNameAndServiceClassSync() => new SecurityManagementClient().GetServiceByNameAndServiceClass(this);
    }
}
