/*
 * Result object matching the regular manage teams result: a ShiftPlan plus a generic List of
 * ManageTeamsAssociation items.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SpecialManageEmployeesTeamsWorkgroupsOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }

        public List<ManageTeamsAssociation> ManageTeamsAssociationCollection { get; set; }
    }
}
