/*
 * Result object returning a ShiftPlan plus a plain generic List of ManageTeamsAssociation items
 * rather than an entity collection type.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ManageEmployeesTeamsWorkgroupsOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }

        public List<ManageTeamsAssociation> ManageTeamsAssociationCollection { get; set; }
    }
}
