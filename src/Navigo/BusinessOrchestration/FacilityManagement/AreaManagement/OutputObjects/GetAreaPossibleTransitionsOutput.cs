using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetAreaPossibleTransitionsOutput</c>.
    /// </summary>
    public class GetAreaPossibleTransitionsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the area possible transitions.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.AreaPossibleTransitions AreaPossibleTransitions
        {  get; set; }

    }
}
