using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>LoadCalendarRelationsInput</c>.
    /// </summary>
    public class LoadCalendarRelationsInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the calendar.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Calendar Calendar
        {  get; set; }

        /// <summary>
        /// Gets or sets the name of the relation.
        /// </summary>
        public Collection<string> RelationNames
        {  get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        public int LevelsToLoad
        {  get; set; }

        /// <summary>
        /// Loads relations of a calendar.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>LoadCalendarRelationsOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.LoadCalendarRelationsOutput LoadCalendarRelationsSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // RelationNames and LevelsToLoad are sent unchecked. LevelsToLoad is an int that
            // defaults to zero when unset, and negative values are not rejected here. The call
            // blocks until the service replies, and its result or exception reaches the caller
            // unchanged.
            return clientInstance.LoadCalendarRelations(this);    
        }
    }
}
