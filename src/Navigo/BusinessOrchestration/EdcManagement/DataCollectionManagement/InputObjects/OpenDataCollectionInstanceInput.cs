using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines OpenDataCollectionInstanceInput
    /// </summary>
    public class OpenDataCollectionInstanceInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets IsToIgnoreInSPC
        /// </summary>
        public bool? IsToIgnoreInSPC { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for OpenDataCollectionInstance and returns the corresponding object.
        /// </summary>
        public OpenDataCollectionInstanceOutput OpenDataCollectionInstanceSync()
        {
            // Each open request creates its own client.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // IsToIgnoreInSPC is nullable, so leaving it unset sends null rather than false, and
            // the service decides how null is treated. DataCollectionInstance is passed unchecked.
            // The call is synchronous.
            return client.OpenDataCollectionInstance(this);
        }
        #endregion
    }
}
