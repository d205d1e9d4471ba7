using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines RemoveDataCollectionRelatedRelationsInput
    /// </summary>
    public class RemoveDataCollectionRelatedRelationsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollection
        /// </summary>
        public DataCollection DataCollection { get; set; }
        /// <summary>
        /// Gets or sets RelationCollection
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for RemoveDataCollectionRelatedRelations and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionRelatedRelationsOutput RemoveDataCollectionRelatedRelationsSync()
        {
            // A new client is created for this one call, with no sharing across requests.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This sends the DataCollection and the RelationCollection of entity relations to
            // remove. Duplicate or empty entries in the collection pass through untouched, because
            // this code does no filtering. The call blocks until the service replies, and
            // exceptions are not handled here.
            return client.RemoveDataCollectionRelatedRelations(this);
        }
        #endregion
    }
}
