using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines CreateDataCollectionInput
    /// </summary>
    public class CreateDataCollectionInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollection
        /// </summary>
        public DataCollection DataCollection { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for CreateDataCollection and returns the corresponding object.
        /// </summary>
        public CreateDataCollectionOutput CreateDataCollectionSync()
        {
            // A fresh client serves this single request, so calls made one after another never
            // share a client.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This call blocks until the service returns. Only DataCollection is carried, and it
            // is passed without any check, so a null value reaches the service unchanged. Failures
            // propagate to the caller.
            return client.CreateDataCollection(this);
        }
        #endregion
    }
}
