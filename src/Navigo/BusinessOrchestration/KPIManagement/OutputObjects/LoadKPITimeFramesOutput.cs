using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in LoadKPITimeFrames
    /// </summary>
    public class LoadKPITimeFramesOutput : BaseOutput
    {
        /// <summary>
        /// get or sets the KPI collection
        /// </summary>
        public KPICollection KPICollection { get; set; }

        /// <summary>
        /// get or sets the KPITimeFrame collection
        /// </summary>
        public KPITimeFrameCollection KPITimeFrameCollection { get; set; }

        /// <summary>
        /// get or sets the KpiDimension collection
        /// </summary>
        public KPIDimensionCollection KPIDimensionCollection { get; set; }
    }
}
