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
    /// Input object to the Get bonus codes for step orchestration
    /// </summary>
    public class GetBonusCodesForStepInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the step that we want the bonus codes associated with
        /// </summary>
        public Step Step { get; set; }
    }
}
