using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines AddDataCollectionLimitSetRelationsInput
    /// </summary>
    public class AddDataCollectionLimitSetRelationsInput : BaseInput 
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
        /// Executes the logic for AddDataCollectionLimitSetRelations and returns the corresponding object.
        /// </summary>
        public AddDataCollectionLimitSetRelationsOutput AddDataCollectionLimitSetRelationsSync()
        {
            // A fresh client is created for this single request.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The RelationCollection to add is sent with the limit set exactly as assigned. Empty
            // or duplicate entries are not filtered here and pass straight through. The call is
            // blocking, and exceptions propagate to the caller.
            return client.AddDataCollectionLimitSetRelations(this);
        }
        #endregion
    }
}
