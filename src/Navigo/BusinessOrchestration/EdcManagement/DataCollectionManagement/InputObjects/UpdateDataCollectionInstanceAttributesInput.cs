using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionInstanceAttributesInput
    /// </summary>
    public class UpdateDataCollectionInstanceAttributesInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets Attributes
        /// </summary>
        public AttributeCollection Attributes { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for UpdateDataCollectionInstanceAttributes and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionInstanceAttributesOutput UpdateDataCollectionInstanceAttributesSync()
        {
            // A new client is created per call, and none is kept afterwards.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The AttributeCollection goes to the service with the instance, unchanged. Empty or
            // null collections are not checked here. The call is synchronous, and errors propagate
            // to the caller.
            return client.UpdateDataCollectionInstanceAttributes(this);
        }
        #endregion
    }
}
