using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects
{
    /// <summary>
    /// Input object to the remove ShiftDefinition attributes orchestration
    /// </summary>
    public class RemoveShiftDefinitionAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a <see cref="ShiftDefinition"/> object.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }

        /// <summary>
        /// Gets or sets an array of attribute names.
        /// </summary>
        public Collection<String> AttributeNames { get; set; }

         /// <summary>
        /// Invokes the remove ShiftDefinition attributes orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="RemoveShiftDefinitionAttributesOutput"/> with the removed attributes
        /// </returns>
        public RemoveShiftDefinitionAttributesOutput RemoveShiftDefinitionAttributesSync()
        {
            // A new proxy client is built on every call, so no channel state carries over between
            // requests. The endpoint comes from whatever configuration the proxy reads when it is
            // built.
            Proxy.LightweightBusinessObjects.CalendarManagementClient client = new Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // The whole input object is sent as the request, so ShiftDefinition and AttributeNames
            // must be set before this call. The call blocks until the service answers or the proxy
            // throws.
            return client.RemoveShiftDefinitionAttributes(this);
        }
    }
}
