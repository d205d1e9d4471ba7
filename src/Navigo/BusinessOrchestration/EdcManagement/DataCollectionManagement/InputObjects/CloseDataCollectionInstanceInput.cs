using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines CloseDataCollectionInstanceInput
    /// </summary>
    public class CloseDataCollectionInstanceInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets SkipDCValidation
        /// </summary>
        public bool? SkipDCValidation { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for CloseDataCollectionInstance and returns the corresponding object.
        /// </summary>
        public CloseDataCollectionInstanceOutput CloseDataCollectionInstanceSync()
        {
            // A fresh client is created for each close request.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // SkipDCValidation is nullable, so when it is never assigned it is sent as null rather
            // than false, and how null is read is up to the service. DataCollectionInstance is not
            // checked here. The call waits for the result, and exceptions propagate to the caller
            // unchanged.
            return client.CloseDataCollectionInstance(this);
        }
        #endregion
    }
}
