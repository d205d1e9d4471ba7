using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in LoadKPITimeFramesAsDataSet
    /// </summary>
    public class LoadKPITimeFramesAsDataSetInput : BaseInput
    {
        /// <summary>
        /// gets or sets the Kpi collection
        /// </summary>
        public KPICollection KPICollection { get; set; }

        /// <summary>
        /// Gets or sets whether load active time frames and universal only or load all time frames
        /// </summary>
        public bool IsToIncludeOnlyActive { get; set; }

        /// <summary>
        /// REF-ME Gateway - LoadKPITimeFramesAsDataSetSync
        /// </summary>
        /// <returns>LoadKPITimeFramesAsDataSetOutput</returns>
        public LoadKPITimeFramesAsDataSetOutput LoadKPITimeFramesAsDataSetSync()
        {
            // A fresh client is made per call, and the KPI collection is sent without a local
            // check.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // IsToIncludeOnlyActive is false unless assigned, so an untouched input requests all
            // time frames; the dataset comes back synchronously.
            return kpiManagementClient.LoadKPITimeFramesAsDataSet(this);
        }
    }
}
