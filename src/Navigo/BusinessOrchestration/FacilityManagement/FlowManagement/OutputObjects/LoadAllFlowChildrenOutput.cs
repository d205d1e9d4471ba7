using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.QueryObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    /// <summary>
    /// The keys are Flow objects, so lookups depend on how Flow defines equality after
    /// deserialization.
    /// </summary>
    public partial class LoadAllFlowChildrenOutput
    {
      #region Properties

        /// <summary>
         /// List of flows
         /// </summary>
        public Dictionary<Flow, List<FlowStep>> FlowSteps { get; set; }
        #endregion
    }
}
