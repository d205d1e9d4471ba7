using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>LoadCalendarAttributesInput</c>.
    /// </summary>
    public class LoadCalendarAttributesInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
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
        /// Loads attributes of a calendar.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>LoadCalendarAttributesOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.LoadCalendarAttributesOutput LoadCalendarAttributesSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Calendar and AttributeNames are sent as set at call time. A null or empty name
            // collection, or duplicate names, are not checked here. The call blocks until the
            // service replies, and its result or exception reaches the caller unchanged.
            return clientInstance.LoadCalendarAttributes(this);    
        }
    }
}
