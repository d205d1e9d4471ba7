using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionInstanceRelationsInput
    /// </summary>
    public class UpdateDataCollectionInstanceRelationsInput : BaseInput 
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
        /// Executes the logic for UpdateDataCollectionInstanceRelations and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionInstanceRelationsOutput UpdateDataCollectionInstanceRelationsSync()
        {
            // Each update uses its own client instance.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The RelationCollection is forwarded whole. It has the same shape as the add and
            // remove instance inputs, so only the service method chosen decides the outcome. The
            // call is synchronous.
            return client.UpdateDataCollectionInstanceRelations(this);
        }
        #endregion
    }
}
