using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in CreateKPI
    /// </summary>
    public class CreateKPIInput : BaseInput
    {
        /// <summary>
        /// gets or sets the Kpi
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// gets or sets the dimensions to be added
        /// </summary>
        public KPIDimensionCollection KPIDimensionsToAdd { get; set; }

        /// <summary>
        /// gets or sets the dimensions to be updated
        /// </summary>
        public KPIDimensionCollection KPIDimensionsToUpdate { get; set; }

        /// <summary>
        /// gets or sets the dimensions to be removed
        /// </summary>
        public KPIDimensionCollection KPIDimensionsToRemove { get; set; }

        /// <summary>
        /// gets or sets the TimeFrames to be added
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToAdd { get; set; }

        /// <summary>
        /// gets or sets the TimeFrames to be updated
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToUpdate { get; set; }

        /// <summary>
        /// gets or sets the TimeFrames to be removed
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameToRemove { get; set; }

        /// <summary>
        /// REF-ME_Gateway - CreateKPISync
        /// </summary>
        /// <returns>CreateKPIOutput</returns>
        public CreateKPIOutput CreateKPISync()
        {
            // A fresh client is made per call, and the KPI and its collections are forwarded
            // unchanged.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // Update and remove sets for dimensions and time frames are sent even on create,
            // because this method passes every property as set. Unassigned sets go as null, and
            // the created KPI is returned synchronously.
            return kpiManagementClient.CreateKPI(this);
        }
    }
}
