using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetShiftDefinitionByIdInput</c>.
    /// </summary>
    public class GetShiftDefinitionByIdInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public Int64 Id
        {  get; set; }

        /// <summary>
        /// Get the shift definition based on id passed.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetShiftDefinitionByIdOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetShiftDefinitionByIdOutput GetShiftDefinitionByIdSync()    
        {
            // A new proxy is built on every call, so no client state is shared between lookups.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Id is an Int64 that defaults to zero when left unset, and it is sent unchecked. The
            // call blocks until the service replies, and its result or exception reaches the
            // caller unchanged.
            return clientInstance.GetShiftDefinitionById(this);    
        }
    }
}
