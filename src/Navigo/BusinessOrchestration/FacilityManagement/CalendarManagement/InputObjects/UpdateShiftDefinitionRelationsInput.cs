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
    /// Input object to the update ShiftDefinition relations orchestration
    /// </summary>
    public class UpdateShiftDefinitionRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition whose relations are updated.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }

        /// <summary>
        /// Gets or sets the colection of relations to update.
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }

        /// <summary>
        /// Invokes the update ShiftDefinition relations orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="UpdateShiftDefinitionRelationsOutput"/> with the ShiftDefinition object containing the updated relations.
        /// </returns>
        public UpdateShiftDefinitionRelationsOutput UpdateShiftDefinitionRelationsSync()
        {
            // A new client per call means no channel is reused between update requests.
            Proxy.LightweightBusinessObjects.CalendarManagementClient client = new Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // This sends RelationCollection rather than a property named Relations as in the add
            // and remove inputs. The name is part of the serialized request, so renaming it
            // changes what the service receives.
            return client.UpdateShiftDefinitionRelations(this);
        }
    }
}
