using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetCalendarByIdInput</c>.
    /// </summary>
    public class GetCalendarByIdInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public Int64 Id
        {  get; set; }

        /// <summary>
        /// Get the calendar based on id passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetCalendarByIdOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetCalendarByIdOutput GetCalendarByIdSync()    
        {
            // A new proxy is built on every call, so no client state is shared between lookups.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Id is an Int64 that defaults to zero when left unset, and it is sent unchecked. The
            // call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.GetCalendarById(this);    
        }
    }
}
