using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetStepAndResourcesForAreaOutput</c>.
    /// </summary>
    public class GetStepAndResourcesForAreaOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the step resources for area collection.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.StepResourcesForAreaCollection StepResourcesForAreaCollection
        {  get; set; }

    }
}
