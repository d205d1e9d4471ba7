using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetDataForOEE
    /// </summary>
    public class GetDataForOEEInput : BaseInput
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
        /// gets or sets the facility name
        /// </summary>
        public string FacilityName { get; set; }

        /// <summary>
        /// gets or sets the area name
        /// </summary>
        public string AreaName { get; set; }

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
        /// REF-ME_Gateway - GetDataForOEE
        /// </summary>
        /// <returns>GetDataForOEEOutput</returns>
        public GetDataForOEEOutput GetDataForOEESync()
        {
            // KPI requests go through KPIManagementClient, with one new instance for each call.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // TimeFrame, GetActual, the facility and area names and the three string lists all go
            // in one request. A list never assigned is sent as null, not as an empty list, and
            // GetActual is false unless set.
            return kpiManagementClient.GetDataForOEE(this);
        }
    }
}
