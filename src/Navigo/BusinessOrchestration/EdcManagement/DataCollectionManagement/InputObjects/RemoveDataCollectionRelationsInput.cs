using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{ 
    /// <summary>
    /// Class that defines RemoveDataCollectionRelationsInput
    /// </summary>
    public class RemoveDataCollectionRelationsInput : BaseInput 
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
        /// Executes the logic for RemoveDataCollectionRelations and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionRelationsOutput RemoveDataCollectionRelationsSync()
        {
            // Each removal request uses its own client instance.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The DataCollection and RelationParameters are forwarded exactly as set, with null
            // included. This is the removal counterpart of AddDataCollectionRelationsInput and has
            // the same shape. The call is blocking, and errors propagate to the caller.
            return client.RemoveDataCollectionRelations(this);
        }
        #endregion
    }
}
