using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionRelatedRelationsInput
    /// </summary>
    public class UpdateDataCollectionRelatedRelationsInput : BaseInput 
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
        /// Executes the logic for UpdateDataCollectionRelatedRelations and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionRelatedRelationsOutput UpdateDataCollectionRelatedRelationsSync()
        {
            // A new client serves each update, and none is kept between calls.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The whole RelationCollection is sent in one request. Null, empty and duplicate
            // entries are all passed on unchanged, since this code checks nothing. The call waits
            // for completion, and exceptions propagate to the caller.
            return client.UpdateDataCollectionRelatedRelations(this);
        }
        #endregion
    }
}
