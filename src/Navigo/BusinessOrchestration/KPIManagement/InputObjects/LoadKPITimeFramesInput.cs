using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in LoadKPITimeFrames
    /// </summary>
    public class LoadKPITimeFramesInput : BaseInput
    {
        /// <summary>
        /// gets or sets the Kpi collection
        /// </summary>
        public KPICollection KPICollection { get; set; }

        /// <summary>
        /// To load terminated Time Frames
        /// </summary>
        public bool TerminatedTimeFrames { get; set; }

        /// <summary>
        /// REF-ME Gateway - LoadKPITimeFramesSync
        /// </summary>
        /// <returns>LoadKPITimeFramesOutput</returns>
        public LoadKPITimeFramesOutput LoadKPITimeFramesSync()
        {
            // One KPI client is made per call, and this object keeps no reference to it.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // TerminatedTimeFrames is false unless set, so by default the request asks without
            // terminated time frames; the reply is returned synchronously.
            return kpiManagementClient.LoadKPITimeFrames(this);
        }
    }
}
