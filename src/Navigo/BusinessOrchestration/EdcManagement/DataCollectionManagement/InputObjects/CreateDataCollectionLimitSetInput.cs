using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines CreateDataCollectionLimitSetInput
    /// </summary>
    public class CreateDataCollectionLimitSetInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for CreateDataCollectionLimitSet and returns the corresponding object.
        /// </summary>
        public CreateDataCollectionLimitSetOutput CreateDataCollectionLimitSetSync()
        {
            // A new client is created for each limit-set creation.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // Only DataCollectionLimitSet is sent, and it is not checked for null here. The call
            // blocks until the service returns, and failures are not caught.
            return client.CreateDataCollectionLimitSet(this);
        }
        #endregion
    }
}
