using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>RemoveFacilityAttributesOutput</c>.
    /// </summary>
    public class RemoveFacilityAttributesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Facility Facility
        {  get; set; }

    }
}
