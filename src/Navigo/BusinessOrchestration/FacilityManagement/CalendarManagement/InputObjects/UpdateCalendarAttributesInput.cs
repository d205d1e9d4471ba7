using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>UpdateCalendarAttributesInput</c>.
    /// </summary>
    public class UpdateCalendarAttributesInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes
        {  get; set; }

        /// <summary>
        /// Updates attributes of a calendar.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>UpdateCalendarAttributesOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.UpdateCalendarAttributesOutput UpdateCalendarAttributesSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Calendar and Attributes are sent as set at call time. A null or empty attribute
            // collection is not checked here. The call blocks until the service replies, and its
            // result or exception reaches the caller unchanged.
            return clientInstance.UpdateCalendarAttributes(this);    
        }
    }
}
