/*
 * Result object derived from BaseOutput whose only payload is a
 * WorkgroupPersonnelRequirementsCollection, with no other data returned.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class CalculateFromResourcePersonnelRequirementsOutput : BaseOutput
    {
        public WorkgroupPersonnelRequirementsCollection WorkgroupPersonnelRequirements { get; set; }
    }
}
