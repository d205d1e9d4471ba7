using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in ManageTimeFrameKPIs
    /// </summary>
    public class ManageTimeFrameKPIsInput : BaseInput
    {
        /// <summary>
        /// gets or sets the Kpi
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// gets or sets the Kpi time frames to be added
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToAdd { get; set; }

        /// <summary>
        /// gets or sets the Kpi time frames to be updated
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToUpdate { get; set; }

        /// <summary>
        /// gets or sets the Kpi time frames to be removed
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToRemove { get; set; }

        /// <summary>
        /// REF-ME_Gateway - ManageTimeFrameKPIsSync
        /// </summary>
        /// <returns>ManageTimeFrameKPIsOutput</returns>
        public ManageTimeFrameKPIsOutput ManageTimeFrameKPIsSync()
        {
            // A fresh client is made per call, and none of the time frame collections is checked
            // locally.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // This has the same shape as SpecialManageTimeFrameKPIsInput but targets the
            // ManageTimeFrameKPIs operation; the add, update and remove sets reach the service in
            // one request.
            return kpiManagementClient.ManageTimeFrameKPIs(this);
        }
    }
}
