using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// CreateDataCollectionVersionInput
    /// </summary>
    public class CreateDataCollectionVersionInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollection
        /// </summary>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Gets or sets ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for CreateDataCollectionVersion and returns the corresponding object.
        /// </summary>
        public CreateDataCollectionVersionOutput CreateDataCollectionVersionSync()
        {
            // A new client is created per call, the same as every other input in this service.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This sends DataCollection together with ChangeSetItemApprovalRole. The role string
            // is passed as given; null or empty is not checked here. The call is synchronous and
            // does not catch exceptions.
            return client.CreateDataCollectionVersion(this);
        }
        #endregion
    }
}
