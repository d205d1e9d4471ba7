using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines RemoveDataCollectionInstanceRelationsInput
    /// </summary>
    public class RemoveDataCollectionInstanceRelationsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets RelationCollection
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for RemoveDataCollectionInstanceRelations and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionInstanceRelationsOutput RemoveDataCollectionInstanceRelationsSync()
        {
            // A new client is created for every removal call.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The RelationCollection to remove is sent unchanged, with no null or empty checks
            // here. The call blocks until the service returns, and its exceptions are not caught.
            return client.RemoveDataCollectionInstanceRelations(this);
        }
        #endregion
    }
}
