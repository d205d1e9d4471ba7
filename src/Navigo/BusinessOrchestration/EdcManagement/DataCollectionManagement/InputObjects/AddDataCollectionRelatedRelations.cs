using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines AddDataCollectionRelatedRelations
    /// </summary>
    public class AddDataCollectionRelatedRelations : BaseInput 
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
        /// Executes the logic for AddDataCollectionRelatedRelations and returns the corresponding object.
        /// </summary>
        public AddDataCollectionRelatedRelationsOutput AddDataCollectionRelatedRelationsSync()
        {
            // Each call creates its own client instance; nothing is cached or reused across calls.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This sends the whole object, DataCollection and RelationCollection, as set at call
            // time. Null or empty values are not checked here and go through as they are. The call
            // waits for the result, and exceptions are not caught.
            return client.AddDataCollectionRelatedRelations(this);
        }
        #endregion
    }
}
