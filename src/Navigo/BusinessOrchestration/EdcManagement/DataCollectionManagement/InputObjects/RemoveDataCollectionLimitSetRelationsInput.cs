using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines RemoveDataCollectionLimitSetRelationsInput
    /// </summary>
    public class RemoveDataCollectionLimitSetRelationsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets RelationCollection
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for RemoveDataCollectionLimitSetRelations and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionLimitSetRelationsOutput RemoveDataCollectionLimitSetRelationsSync()
        {
            // Each removal uses its own client instance.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This sends the RelationCollection of relations to remove, unchanged. It has the same
            // shape as the add and update inputs, so the service method alone decides what happens
            // to the relations. The call blocks until the service returns.
            return client.RemoveDataCollectionLimitSetRelations(this);
        }
        #endregion
    }
}
