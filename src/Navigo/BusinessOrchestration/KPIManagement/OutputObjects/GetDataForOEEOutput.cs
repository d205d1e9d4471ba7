using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in GetDataForOEE
    /// </summary>
    public class GetDataForOEEOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the resulting Ngpdataset object
        /// </summary>
        public NgpDataSet Data { get; set; }

        /// <summary>
        /// Get or sets Information on whether to show decimals or not.
        /// </summary>
        public bool ShowDecimals { get; set; }
    }
}
