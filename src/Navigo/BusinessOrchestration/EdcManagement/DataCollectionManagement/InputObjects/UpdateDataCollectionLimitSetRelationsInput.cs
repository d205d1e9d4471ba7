using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionLimitSetRelationsInput
    /// </summary>
    public class UpdateDataCollectionLimitSetRelationsInput : BaseInput 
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
        /// Executes the logic for UpdateDataCollectionLimitSetRelations and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionLimitSetRelationsOutput UpdateDataCollectionLimitSetRelationsSync()
        {
            // A new client is created for each relation update.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The RelationCollection is forwarded whole, with no null or empty checks here. It has
            // the same shape as the add and remove inputs, and the service method chosen is what
            // sets the outcome. The call is synchronous.
            return client.UpdateDataCollectionLimitSetRelations(this);
        }
        #endregion
    }
}
