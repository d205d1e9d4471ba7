using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines LoadDataCollectionLimitSetInput
    /// </summary>
    public class LoadDataCollectionLimitSetInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollection
        /// </summary>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Gets or sets LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for LoadDataCollectionLimitSet and returns the corresponding object.
        /// </summary>
        public LoadDataCollectionLimitSetOutput LoadDataCollectionLimitSetSync()
        {
            // A new client is created for each load request.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // LevelsToLoad is an int that defaults to 0 when it is never set, and that 0 is sent
            // as it is. Here there is no range check on it and no null check on DataCollection.
            // The call waits for the result.
            return client.LoadDataCollectionLimitSet(this);
        }
        #endregion
    }
}
