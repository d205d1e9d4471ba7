using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Unterminate Resource
    /// </summary>
    public class UnterminateResourceInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }


        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.UnterminateResourceOutput UnterminateResourceSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Resource is the only value sent to unterminate.
            return resourceManagementClient.UnterminateResource(this);
        }
    }
}
