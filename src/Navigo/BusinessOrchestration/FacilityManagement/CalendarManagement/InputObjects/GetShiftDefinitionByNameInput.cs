using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetShiftDefinitionByNameInput</c>.
    /// </summary>
    public class GetShiftDefinitionByNameInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public String Name
        {  get; set; }

        /// <summary>
        /// Get the shift definition based on name passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetShiftDefinitionByNameOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetShiftDefinitionByNameOutput GetShiftDefinitionByNameSync()    
        {
            // A new proxy is built on every call, so no client state is shared between lookups.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Name is sent as set at call time; null or empty names are not rejected here. The
            // call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.GetShiftDefinitionByName(this);    
        }
    }
}
