using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>GetNonWorkingTimesForAreaOutput</c>.
    /// </summary>
    public class GetNonWorkingTimesForAreaOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets non working times.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet NonWorkingTimes
        {  get; set; }

    }
}
