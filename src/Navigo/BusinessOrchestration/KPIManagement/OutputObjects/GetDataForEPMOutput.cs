using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in GetDataForEPM
    /// </summary>
    public class GetDataForEPMOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the resulting Ngpdataset object
        /// </summary>
        public NgpDataSet Data { get; set; }

        /// <summary>
        /// gets or sets the resulting Ngpdataset object with state changes details
        /// </summary>
        public Dictionary<string, NgpDataSet> StateChanges { get; set; }

        /// <summary>
        /// gets or sets the resulting Ngpdataset object with summarized info about state history
        /// </summary>
        public NgpDataSet StateSummary { get; set; }

        /// <summary>
        /// Get or sets Information on whether to show decimals or not.
        /// </summary>
        public bool ShowDecimals { get; set; }
    }
}
