using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// UpdateStepChecklistContexts object that will be output from UpdateStepChecklistContexts
    /// </summary>
    public class UpdateStepChecklistContextsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Step Object to bring the values after the update.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
    }

    /// <summary>
    /// ResolveTimeConstrainstsForMaterial object that will be output from ResolveTimeConstrainstsForMaterial
    /// </summary>
    public class ResolveTimeConstrainstsForMaterialOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// NgpDataSet returned by the orchestration, with the timeConstraint that should be used.
        /// </summary>
        public NgpDataSet TimeConstraintsForMaterial { get; set; }
    }
}
