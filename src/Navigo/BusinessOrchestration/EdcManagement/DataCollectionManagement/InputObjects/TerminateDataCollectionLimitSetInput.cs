using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines TerminateDataCollectionLimitSetInput
    /// </summary>
    public class TerminateDataCollectionLimitSetInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for TerminateDataCollectionLimitSet and returns the corresponding object.
        /// </summary>
        public TerminateDataCollectionLimitSetOutput TerminateDataCollectionLimitSetSync()
        {
            // A new client is created for each termination request.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // Only DataCollectionLimitSet is sent, with no check on it here. The call waits for
            // the service, and failures are not caught.
            return client.TerminateDataCollectionLimitSet(this);
        }
        #endregion
    }
}
