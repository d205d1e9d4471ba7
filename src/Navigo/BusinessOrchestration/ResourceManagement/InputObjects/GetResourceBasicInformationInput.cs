using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{

    /// <summary>
    /// Input Object to get the Basic Resource Information
    /// </summary>
    public class GetResourceBasicInformationInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Resource ID
        /// </summary>
        public long ResourceId { get; set; }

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
        public OutputObjects.GetResourceBasicInformationOutput GetResourceBasicInformationSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // ResourceId and LevelsToLoad both fall back to 0 when they are not set.
            return resourceManagementClient.GetResourceBasicInformation(this);
        }

    }
}
