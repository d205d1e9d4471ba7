using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Get Top Most Resources for when data collection is required
    /// </summary>
    public class GetTopMostResourcesAsDataSetInput : BaseInput
    {
        #region Properties
        /// <summary>
        ///  Gets or sets the AreaId
        /// </summary>
        public long AreaId { get; set; }

        /// <summary>
        /// Gets or sets the processing types
        /// </summary>
        public Collection<ProcessingType> ProcessingTypes { get; set; }

        #endregion

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.GetTopMostResourcesAsDataSetOutput GetTopMostResourcesAsDataSetSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Unlike GetTopMostResourcesInput, this input has no LevelsToLoad. Only AreaId and
            // ProcessingTypes are sent.
            return resourceManagementClient.GetTopMostResourcesAsDataSet(this);
        }

    }
}
