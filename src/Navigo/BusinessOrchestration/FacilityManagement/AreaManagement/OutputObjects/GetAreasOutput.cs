using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetAreasOutput</c>.
    /// </summary>
    public class GetAreasOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the areas.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.AreaCollection Areas
        {  get; set; }

    }
}
