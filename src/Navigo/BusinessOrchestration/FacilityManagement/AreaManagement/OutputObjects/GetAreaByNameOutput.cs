using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetAreaByNameOutput</c>.
    /// </summary>
    public class GetAreaByNameOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area Area
        {  get; set; }

    }
}
