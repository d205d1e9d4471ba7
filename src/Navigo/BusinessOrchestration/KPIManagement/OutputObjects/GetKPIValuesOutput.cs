using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in GetKPIValues
    /// </summary>
    public class GetKPIValuesOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the loaded KPI Values
        /// </summary>
        public KPIValuesCollection Values { get; set; }
    }
}
