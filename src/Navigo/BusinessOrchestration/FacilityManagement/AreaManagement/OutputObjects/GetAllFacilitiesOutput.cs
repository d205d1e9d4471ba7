using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetAllFacilitiesOutput</c>.
    /// </summary>
    public class GetAllFacilitiesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets all facilities.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet AllFacilities
        {  get; set; }

    }
}
