using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Get Top Most Resources for when data collection is required
    /// </summary>
    public class GetTopMostResourcesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the AreaId
        /// </summary>
        public long AreaId { get; set; }

        /// <summary>
        /// Gets or sets the processing types
        /// </summary>
        public Collection<ProcessingType> ProcessingTypes { get; set; }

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
        public OutputObjects.GetTopMostResourcesOutput GetTopMostResourcesSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // AreaId and LevelsToLoad default to 0 when they are not set. ProcessingTypes is sent
            // as it stands.
            return resourceManagementClient.GetTopMostResources(this);
        }

    }
}
