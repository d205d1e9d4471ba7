using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in LoadKPI
    /// </summary>
    public class LoadKPIOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the Kpi
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// get or sets the Kpi Dimensions
        /// </summary>
        public KPIDimensionCollection KPIDimensions { get; set; }

        /// <summary>
        /// get or sets the Kpi TimeFrames
        /// </summary>
        public KPITimeFrameCollection KPITimeFrames { get; set; }
    }
}
