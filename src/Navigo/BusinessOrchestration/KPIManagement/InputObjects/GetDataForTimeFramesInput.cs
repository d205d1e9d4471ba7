using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetDataForTimeFrames
    /// </summary>
    public class GetDataForTimeFramesInput : BaseInput
    {
        /// <summary>
        /// gets or sets the KPI
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// gets or sets the query, if null fetched all KPITimeFrames, else uses user query to fetch KPITimeFrames
        /// </summary>
        public QueryObject Query { get; set; }

        /// <summary>
        /// REF-ME - GetDataForTimeFramesSync
        /// </summary>
        /// <returns>GetDataForTimeFramesOutput</returns>
        public GetDataForTimeFramesOutput GetDataForTimeFramesSync()
        {
            // One client instance is made per call, and it is not cached.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // KPI and Query are sent as given; a null Query is passed on as null, and its meaning
            // is the one described on the property.
            return kpiManagementClient.GetDataForTimeFrames(this);
        }
    }
}
