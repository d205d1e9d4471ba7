using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetKPIValues
    /// </summary>
    public class GetKPIValuesInput : BaseInput
    {
        /// <summary>
        /// gets or sets the parameters to be used in KPIValues query
        /// </summary>
        public Collection<KPIValuesParameters> Parameters { get; set; }

        /// <summary>
        /// GetKPIValues - REF-ME Gateway
        /// </summary>
        /// <returns>GetKPIValuesOutput</returns>
        public GetKPIValuesOutput GetKPIValuesSync()
        {
            // A new client is made per call, and nothing here inspects Parameters.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // The parameter collection is sent as one request, and the call blocks until the
            // values return.
            return kpiManagementClient.GetKPIValues(this);
        }
    }
}
