using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MobileManagementNavigo.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MobileManagementNavigo.InputObjects
{
    /// <summary>
    /// Input for widget data; Resource is documented as required.
    /// </summary>
    public class GetWidgetsDataInput : BaseInput
    {
        /// <summary>
        /// Resource to use to filter and to get the widgets lists - Required
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.                  
        /// </summary>
        public GetWidgetsDataOutput GetWidgetsDataSync()
        {
            // A new mobile management client is built for each call, so no client state is kept
            // between calls.
            MobileManagementNavigoClient client = new MobileManagementNavigoClient();
            return client.GetWidgetsData(this);
        }
    }
}
