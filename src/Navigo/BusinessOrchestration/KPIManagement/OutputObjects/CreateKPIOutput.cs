using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in CreateKPI
    /// </summary>
    public class CreateKPIOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the Kpi
        /// </summary>
        public KPI KPI { get; set; }
    }
}
