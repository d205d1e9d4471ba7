using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines RemoveDataCollectionLimitSetAttributesInput
    /// </summary>
    public class RemoveDataCollectionLimitSetAttributesInput : BaseInput 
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
        /// Executes the logic for RemoveDataCollectionLimitSetAttributes and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionLimitSetAttributesOutput RemoveDataCollectionLimitSetAttributesSync()
        {
            // A new client is created per call, and nothing is reused between calls.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // AttributeNames lists the attributes to remove and is forwarded as given. Duplicate,
            // null or empty names are not filtered here, so the service sees exactly what the
            // caller set. The call is synchronous.
            return client.RemoveDataCollectionLimitSetAttributes(this);
        }
        #endregion
    }
}
