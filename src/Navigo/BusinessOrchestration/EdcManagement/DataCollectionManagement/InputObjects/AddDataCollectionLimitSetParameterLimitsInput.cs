using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines AddDataCollectionLimitSetParameterLimitsInput.
    /// </summary>
    public class AddDataCollectionLimitSetParameterLimitsInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet.
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets ParameterLimitCollection.
        /// </summary>
        public DataCollectionParameterLimitCollection ParameterLimitCollection { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for AddDataCollectionLimitSetParameterLimits and returns the corresponding object.
        /// </summary>
        public AddDataCollectionLimitSetParameterLimitsOutput AddDataCollectionLimitSetParameterLimitsSync()
        {
            // A fresh client is created for this call and is not shared.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // ParameterLimitCollection is sent with the limit set exactly as it was assigned.
            // Empty or duplicate limits are not checked here and go on to the service. The call
            // blocks until it completes, and exceptions reach the caller.
            return client.AddDataCollectionLimitSetParameterLimits(this);
        }
        #endregion
    }
}
