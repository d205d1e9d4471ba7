using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in LoadKPITimeFramesAsDataSet
    /// </summary>
    public class LoadKPITimeFramesAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// get or sets all the KPIs time frames as DataSet
        /// </summary>
        public NgpDataSet KPITimeFrames { get; set; }
    }
}
