using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Terminate Resource
    /// </summary>
    public class TerminateResourceInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Resource to be Terminated
        /// </summary>
        public Resource Resource { get; set; }
        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.TerminateResourceOutput TerminateResourceSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Resource is the only value sent for termination.
            return resourceManagementClient.TerminateResource(this);
        }
    }
}
