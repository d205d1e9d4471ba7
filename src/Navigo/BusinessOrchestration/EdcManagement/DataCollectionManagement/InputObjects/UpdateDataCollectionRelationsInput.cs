using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionRelationsInput
    /// </summary>
    public class UpdateDataCollectionRelationsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollection
        /// </summary>
        public DataCollection DataCollection { get; set; }
        /// <summary>
        /// Gets or sets RelationParameters
        /// </summary>
        public RelationParameters RelationParameters { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for UpdateDataCollectionRelations and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionRelationsOutput UpdateDataCollectionRelationsSync()
        {
            // Each update call gets a fresh client instance.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // RelationParameters is sent together with DataCollection, exactly as it was assigned.
            // This type has the same shape as the add and remove relation inputs, so only the
            // service method chosen separates them. The call is synchronous.
            return client.UpdateDataCollectionRelations(this);
        }
        #endregion
    }
}
