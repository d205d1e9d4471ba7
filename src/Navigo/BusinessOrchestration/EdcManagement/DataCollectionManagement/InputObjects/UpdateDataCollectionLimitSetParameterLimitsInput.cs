using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines UpdateDataCollectionLimitSetParameterLimitsInput.
    /// </summary>
    public class UpdateDataCollectionLimitSetParameterLimitsInput : BaseInput 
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
        /// Executes the logic for UpdateDataCollectionLimitSetParameterLimits and returns the corresponding object.
        /// </summary>
        public UpdateDataCollectionLimitSetParameterLimitsOutput UpdateDataCollectionLimitSetParameterLimitsSync()
        {
            // A new client is created for every update request.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // ParameterLimitCollection is passed as set, and null or empty values are not checked
            // here. It has the same shape as the add and remove inputs, so the service method
            // decides the result. The call blocks until it returns.
            return client.UpdateDataCollectionLimitSetParameterLimits(this);
        }
        #endregion
    }
}
