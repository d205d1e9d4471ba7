using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>UpdateFacilityAttributesOutput</c>.
    /// </summary>
    public class UpdateFacilityAttributesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Facility Facility
        {  get; set; }

    }
}
