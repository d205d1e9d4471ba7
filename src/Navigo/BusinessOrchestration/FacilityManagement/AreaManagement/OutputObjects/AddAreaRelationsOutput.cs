using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>AddAreaRelationsOutput</c>.
    /// </summary>
    public class AddAreaRelationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area Area
        {  get; set; }

    }
}
