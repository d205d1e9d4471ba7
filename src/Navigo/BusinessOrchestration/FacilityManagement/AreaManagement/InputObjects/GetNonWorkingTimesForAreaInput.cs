using Torvonix.Foundation.BusinessObjects;
using System;
using System.Linq;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetNonWorkingTimesForAreaInput</c>.
    /// </summary>
    public class GetNonWorkingTimesForAreaInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area Area
        {  get; set; }

        /// <summary>
        /// Gets or sets from date time.
        /// </summary>
        public DateTime? FromDateTime
        {  get; set; }

        /// <summary>
        /// Gets or sets to date time.
        /// </summary>
        public DateTime? ToDateTime
        {  get; set; }

        /// <summary>
        /// Gets non-working times for an area.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetNonWorkingTimesForAreaOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.GetNonWorkingTimesForAreaOutput GetNonWorkingTimesForAreaSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.AreaManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.AreaManagementClient();
            // FromDateTime and ToDateTime are nullable and are sent unchecked, so one or both may
            // be null. No ordering between them is enforced here. The call blocks until the
            // service replies.
            return clientInstance.GetNonWorkingTimesForArea(this);    
        }
    }
}
