using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines RemoveDataCollectionLimitSetParameterLimitsInput.
    /// </summary>
    public class RemoveDataCollectionLimitSetParameterLimitsInput : BaseInput 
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
        /// Executes the logic for RemoveDataCollectionLimitSetParameterLimits and returns the corresponding object.
        /// </summary>
        public RemoveDataCollectionLimitSetParameterLimitsOutput RemoveDataCollectionLimitSetParameterLimitsSync()
        {
            // Each removal call creates its own client.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The ParameterLimitCollection to remove is sent unchanged. It has the same shape as
            // the add and update parameter-limit inputs, so only the service method picked sets
            // the effect. The call is synchronous and catches nothing.
            return client.RemoveDataCollectionLimitSetParameterLimits(this);
        }
        #endregion
    }
}
