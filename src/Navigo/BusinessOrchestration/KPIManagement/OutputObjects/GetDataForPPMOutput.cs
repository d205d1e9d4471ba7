using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in GetDataForPPM
    /// </summary>
    public class GetDataForPPMOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the resulting NgpDataSet object
        /// </summary>
        public NgpDataSet YieldAndCycleTime { get; set; }

        /// <summary>
        /// get or sets the resulting NgpDataSet object
        /// </summary>
        public NgpDataSet ReasonsFrequencyAndPercentage { get; set; }

        /// <summary>
        /// Get or sets Information on whether to show decimals or not.
        /// </summary>
        public bool ShowDecimals { get; set; }
    }
}
