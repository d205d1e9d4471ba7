/*
 * Wraps one Material on top of BaseOutput; the property has no backing logic, so a null value
 * means it was never assigned.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ChangeMaterialTypeOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
