using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in GetDataForTimeFrames
    /// </summary>
    public class GetDataForTimeFramesOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the data
        /// </summary>
        public NgpDataSet Results { get; set; }

        /// <summary>
        /// gets or sets the latest time frame
        /// </summary>
        public KPITimeFrame LatestTimeFrame { get; set; }
    }
}
