using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetAreasForFacilityOutput</c>.
    /// </summary>
    public class GetAreasForFacilityOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets all areas.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet AllAreas
        {  get; set; }

    }
}
