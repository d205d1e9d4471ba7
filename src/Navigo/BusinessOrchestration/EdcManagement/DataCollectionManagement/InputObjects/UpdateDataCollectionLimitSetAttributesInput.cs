using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionLimitSetAttributesInput
    /// </summary>
    public class UpdateDataCollectionLimitSetAttributesInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets Attributes
        /// </summary>
        public AttributeCollection Attributes { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for UpdateDataCollectionLimitSetAttributes and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionLimitSetAttributesOutput UpdateDataCollectionLimitSetAttributesSync()
        {
            // Each attribute update uses its own client instance.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The AttributeCollection is sent whole with the limit set. Null or empty collections
            // are not checked here and reach the service unchanged. The call blocks until it
            // returns, and failures reach the caller.
            return client.UpdateDataCollectionLimitSetAttributes(this);
        }
        #endregion
    }
}
