using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionLimitSetInput
    /// </summary>
    public class UpdateDataCollectionLimitSetInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for UpdateDataCollectionLimitSet and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionLimitSetOutput UpdateDataCollectionLimitSetSync()
        {
            // A fresh client instance is used for this update.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This has the same single-property shape as the creation input; the service method
            // alone decides between update and create. The call is synchronous.
            return client.UpdateDataCollectionLimitSet(this);
        }
        #endregion
    }
}
