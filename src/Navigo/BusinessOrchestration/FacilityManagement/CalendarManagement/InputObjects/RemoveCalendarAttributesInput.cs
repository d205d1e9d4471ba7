using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>RemoveCalendarAttributesInput</c>.
    /// </summary>
    public class RemoveCalendarAttributesInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the name of the attribute.
        /// </summary>
        public Collection<string> AttributeNames
        {  get; set; }

        /// <summary>
        /// Removes attributes of a calendar.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>RemoveCalendarAttributesOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.RemoveCalendarAttributesOutput RemoveCalendarAttributesSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Calendar and AttributeNames are sent as set at call time. A null or empty name
            // collection, or duplicate names, are not checked here. The call blocks until the
            // service replies, and its result or exception reaches the caller unchanged.
            return clientInstance.RemoveCalendarAttributes(this);    
        }
    }
}
