using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in SpecialManageTimeFrameKPIs
    /// </summary>
    public class SpecialManageTimeFrameKPIsInput : BaseInput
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
        /// REF-ME_Gateway - SpecialManageTimeFrameKPIsSync
        /// </summary>
        /// <returns>SpecialManageTimeFrameKPIsOutput</returns>
        public SpecialManageTimeFrameKPIsOutput SpecialManageTimeFrameKPIsSync()
        {
            // A fresh client is made per call, and the KPI and its collections are passed on as
            // given.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // This targets SpecialManageTimeFrameKPIs, a separate operation from
            // ManageTimeFrameKPIs, even though both inputs carry the same four properties.
            // Swapping the two input types would call the other operation.
            return kpiManagementClient.SpecialManageTimeFrameKPIs(this);
        }
    }
}
