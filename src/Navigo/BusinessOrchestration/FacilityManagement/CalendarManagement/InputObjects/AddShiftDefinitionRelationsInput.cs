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
    /// Input object to the add ShiftDefinition relations orchestration
    /// </summary>
    public class AddShiftDefinitionRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ShiftDefinition to add the relations to.
        /// </summary>
        public ShiftDefinition ShiftDefinition { get; set; }

        /// <summary>
        /// Gets or sets the relations to add.
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Invokes the add ShiftDefinition relations orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="AddShiftDefinitionRelationsOutput"/> with the ShiftDefinition object containing the added relations.
        /// </returns>
        public AddShiftDefinitionRelationsOutput AddShiftDefinitionRelationsSync()
        {
            // A fresh proxy is created here rather than held in a field, so this input object
            // never keeps a connection open between calls.
            Proxy.LightweightBusinessObjects.CalendarManagementClient client = new Proxy.LightweightBusinessObjects.CalendarManagementClient();
            // ShiftDefinition and Relations are sent together in this one request. The returned
            // output, not the local ShiftDefinition, holds the result, so callers should read it
            // from the output.
            return client.AddShiftDefinitionRelations(this);
        }
    }
}
