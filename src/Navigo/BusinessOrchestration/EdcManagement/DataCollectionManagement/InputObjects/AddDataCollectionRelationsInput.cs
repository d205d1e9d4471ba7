using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines AddDataCollectionRelationsInput
    /// </summary>
    public class AddDataCollectionRelationsInput : BaseInput 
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
        /// Executes the logic for AddDataCollectionRelations and returns the corresponding object.
        /// </summary>
        public AddDataCollectionRelationsOutput AddDataCollectionRelationsSync()
        {
            // A new client is built for each call, so no connection state is shared between calls
            // or between inputs. The shown code sets no endpoint or binding here.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This call blocks until the service answers. The whole input is sent as it stands,
            // with no null checks on DataCollection or RelationParameters. Any exception from the
            // client reaches the caller unchanged.
            return client.AddDataCollectionRelations(this);
        }
        #endregion
    }
}
