using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in FullUpdateKPI
    /// </summary>
    public class FullUpdateKPIOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the Kpi
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// get or sets the attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
