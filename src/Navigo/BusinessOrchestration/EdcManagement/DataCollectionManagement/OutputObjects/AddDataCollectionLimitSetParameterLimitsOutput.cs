using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to AddDataCollectionLimitSetParameterLimits.
    /// </summary>
    public class AddDataCollectionLimitSetParameterLimitsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection limit set.
        /// </summary>
        /// <value>The data collection limit set.</value>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }
    }
}
