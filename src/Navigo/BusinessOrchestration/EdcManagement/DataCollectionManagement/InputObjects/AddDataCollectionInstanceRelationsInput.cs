using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines AddDataCollectionInstanceRelationsInput
    /// </summary>
    public class AddDataCollectionInstanceRelationsInput : BaseInput 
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
        /// Executes the logic for AddDataCollectionInstanceRelations and returns the corresponding object.
        /// </summary>
        public AddDataCollectionInstanceRelationsOutput AddDataCollectionInstanceRelationsSync()
        {
            // A fresh client serves this one request.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The RelationCollection to add is sent with the instance exactly as assigned. Empty
            // or duplicate entries pass through without any check. The call is blocking, and
            // exceptions reach the caller.
            return client.AddDataCollectionInstanceRelations(this);
        }
        #endregion
    }
}
