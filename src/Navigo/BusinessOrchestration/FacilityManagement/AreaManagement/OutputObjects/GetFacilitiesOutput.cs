using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetFacilitiesOutput</c>.
    /// </summary>
    public class GetFacilitiesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the facilities.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.FacilityCollection Facilities
        {  get; set; }

    }
}
