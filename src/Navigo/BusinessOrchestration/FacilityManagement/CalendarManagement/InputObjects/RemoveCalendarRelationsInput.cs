using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>RemoveCalendarRelationsInput</c>.
    /// </summary>
    public class RemoveCalendarRelationsInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the relation collection.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection
        {  get; set; }

        /// <summary>
        /// Removes relation of a calendar.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>RemoveCalendarRelationsOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.RemoveCalendarRelationsOutput RemoveCalendarRelationsSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Calendar and RelationCollection are sent as set at call time. A null or empty
            // relation collection is not checked here. The call blocks until the service replies,
            // and its result or exception reaches the caller unchanged.
            return clientInstance.RemoveCalendarRelations(this);    
        }
    }
}
