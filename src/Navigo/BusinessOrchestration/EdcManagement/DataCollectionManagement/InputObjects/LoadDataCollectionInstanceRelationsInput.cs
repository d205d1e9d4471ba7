using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines LoadDataCollectionInstanceRelationsInput
    /// </summary>
    public class LoadDataCollectionInstanceRelationsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets RelationNames
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for LoadDataCollectionInstanceRelations and returns the corresponding object.
        /// </summary>
        public LoadDataCollectionInstanceRelationsOutput LoadDataCollectionInstanceRelationsSync()
        {
            // A new client is created for each instance relation load.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // RelationNames and LevelsToLoad are sent unchanged. LevelsToLoad defaults to 0 when
            // it is never set, and there is no range check here. A null RelationNames is also
            // forwarded as is. The call waits for the result.
            return client.LoadDataCollectionInstanceRelations(this);
        }
        #endregion
    }
}
