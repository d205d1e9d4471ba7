using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines RemoveDataCollectionInstanceAttributesInput
    /// </summary>
    public class RemoveDataCollectionInstanceAttributesInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets AttributeNames
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for RemoveDataCollectionInstanceAttributes and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionInstanceAttributesOutput RemoveDataCollectionInstanceAttributesSync()
        {
            // Each removal request gets its own client instance.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // AttributeNames lists the attributes to remove and is sent as given. Duplicate or
            // empty names are not filtered here, so the service sees exactly what the caller set.
            // The call blocks until completion.
            return client.RemoveDataCollectionInstanceAttributes(this);
        }
        #endregion
    }
}
