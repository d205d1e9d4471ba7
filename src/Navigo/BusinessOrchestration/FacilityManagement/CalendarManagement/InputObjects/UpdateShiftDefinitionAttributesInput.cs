using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Object Orchestration Input class describing <c>UpdateShiftDefinitionAttributesInput</c>.
    /// </summary>
    public class UpdateShiftDefinitionAttributesInput :  Torvonix.Foundation.BusinessOrchestration.BaseInput
    {


        /// <summary>
        /// Gets or sets the shift definition.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ShiftDefinition ShiftDefinition
        {  get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes
        {  get; set; }

        /// <summary>
        /// Updates attributes of a shift definition.
        /// </summary>
        /// <returns>Object Orchestration Output class describing <c>UpdateShiftDefinitionAttributesOutput</c></returns>
        public Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects.UpdateShiftDefinitionAttributesOutput UpdateShiftDefinitionAttributesSync()    
        {
            // A new proxy is built on every call, so no client state is shared between calls or
            // threads.
            Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient clientInstance = new Torvonix.Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // ShiftDefinition and Attributes are sent as set at call time. A null or empty
            // attribute collection is not checked here. The call blocks until the service replies,
            // and its result or exception reaches the caller unchanged.
            return clientInstance.UpdateShiftDefinitionAttributes(this);    
        }
    }
}
