using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines LoadDataCollectionLimitSetAttributesInput
    /// </summary>
    public class LoadDataCollectionLimitSetAttributesInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets AttributeNames
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for LoadDataCollectionLimitSetAttributes and returns the corresponding object.
        /// </summary>
        public LoadDataCollectionLimitSetAttributesOutput LoadDataCollectionLimitSetAttributesSync()
        {
            // A new client is created for each attribute load.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // AttributeNames is sent exactly as given. Null, empty and repeated names are all
            // forwarded, and this code does no filtering or de-duplication; how the service treats
            // them is decided there. The call waits for the result, and exceptions propagate to
            // the caller.
            return client.LoadDataCollectionLimitSetAttributes(this);
        }
        #endregion
    }
}
