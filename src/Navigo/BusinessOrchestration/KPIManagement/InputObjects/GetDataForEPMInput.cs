using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetDataForEPM
    /// </summary>
    public class GetDataForEPMInput : BaseInput
    {
        /// <summary>
        /// gets or sets the time frame
        /// </summary>
        public TimeFrame TimeFrame { get; set; }

        /// <summary>
        /// gets or sets the need for actual
        /// </summary>
        public bool GetActual { get; set; }

        /// <summary>
        /// gets or sets the resources list
        /// </summary>
        public List<string> Resources { get; set; }

        /// <summary>
        /// gets or sets the resource types list
        /// </summary>
        public List<string> ResourceTypes { get; set; }

        /// <summary>
        /// gets or sets the resources types list
        /// </summary>
        public List<string> ResourceResourceTypes { get; set; }

        /// <summary>
        /// REF-ME_Gateway - GetDataForEPM
        /// </summary>
        /// <returns>GetDataForEPMOutput</returns>
        public GetDataForEPMOutput GetDataForEPMSync()
        {
            // A new KPI client is created per call and is not kept afterwards.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // The time frame, the GetActual flag and the three string lists are sent unchanged;
            // unassigned lists stay null. The call blocks, and exceptions reach the caller.
            return kpiManagementClient.GetDataForEPM(this);
        }
    }
}
