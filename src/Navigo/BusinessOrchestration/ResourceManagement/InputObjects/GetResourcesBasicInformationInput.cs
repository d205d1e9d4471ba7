using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{

    /// <summary>
    /// Input Object to get the Basic Resource Information
    /// </summary>
    public class GetResourcesBasicInformationInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Collection of the Resource Ids
        /// </summary>
        public Collection<long> ResourceIds { get; set; }

        /// <summary>
        /// The amount of levels to be returned by the call
        /// </summary>
        public int LevelsToLoad { get; set; }
        #endregion

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.GetResourcesBasicInformationOutput GetResourcesBasicInformationSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // ResourceIds is sent as it stands. It may be null or empty if the caller does not
            // fill it.
            return resourceManagementClient.GetResourcesBasicInformation(this);
        }

    }
}
