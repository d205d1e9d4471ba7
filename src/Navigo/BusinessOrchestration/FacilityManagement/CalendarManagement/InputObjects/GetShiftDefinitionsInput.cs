using Torvonix.Foundation.BusinessObjects;
using System;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>GetShiftDefinitionsInput</c>.
    /// </summary>
    public class GetShiftDefinitionsInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        public FilterCollection Filters
        {  get; set; }

        /// <summary>
        /// Get all shift definitions.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>GetShiftDefinitionsOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.GetShiftDefinitionsOutput GetShiftDefinitionsSync()    
        {
            // A new proxy is built on every call, so no client state is shared between queries.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // Filters is sent as set at call time; a null or empty filter collection is not
            // checked here. The call blocks until the service replies, and its result or exception
            // reaches the caller unchanged.
            return clientInstance.GetShiftDefinitions(this);    
        }
    }
}
