using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object to the load sub flows orchestration
    /// </summary>
    public class LoadSubFlowsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the flow whose sub-flows we want to load
        /// </summary>
        public Flow Flow { get; set; }
    }
}
