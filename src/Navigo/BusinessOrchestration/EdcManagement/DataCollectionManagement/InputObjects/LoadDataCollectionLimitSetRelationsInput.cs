using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines LoadDataCollectionLimitSetRelationsInput
    /// </summary>
    public class LoadDataCollectionLimitSetRelationsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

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
        /// Executes the logic for LoadDataCollectionLimitSetRelations and returns the corresponding object.
        /// </summary>
        public LoadDataCollectionLimitSetRelationsOutput LoadDataCollectionLimitSetRelationsSync()
        {
            // A new client is created for each relation load.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // RelationNames and LevelsToLoad travel unchanged. LevelsToLoad defaults to 0 when it
            // is never set, and that 0 is sent as it is, with no range check here. A null
            // RelationNames is also forwarded as is. The call blocks until it returns.
            return client.LoadDataCollectionLimitSetRelations(this);
        }
        #endregion
    }
}
