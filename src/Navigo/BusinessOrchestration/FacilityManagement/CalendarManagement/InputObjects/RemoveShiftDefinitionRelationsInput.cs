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
    /// Input object to the remove ShiftDefinition relations orchestration
    /// </summary>
    public class RemoveShiftDefinitionRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition to remove the relations from.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }

        /// <summary>
        /// Gets or sets the relations to remove.
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Invokes the remove ShiftDefinition relations orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="RemoveShiftDefinitionRelationsOutput"/> with the ShiftDefinition object containing the removed relations.
        /// </returns>
        public RemoveShiftDefinitionRelationsOutput RemoveShiftDefinitionRelationsSync()
        {
            // As with the other sync members, each call builds its own CalendarManagementClient.
            Proxy.LightweightBusinessObjects.CalendarManagementClient client = new Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // The relations to remove are sent as this object's Relations collection. The local
            // ShiftDefinition is not changed by this call; the updated one comes back in the
            // output.
            return client.RemoveShiftDefinitionRelations(this);
        }
    }
}
