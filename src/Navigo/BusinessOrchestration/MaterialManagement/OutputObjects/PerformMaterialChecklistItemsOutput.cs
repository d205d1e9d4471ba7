/*
 * Returns a ChecklistItemInstanceCollection together with one Material on BaseOutput. Nothing here
 * links the items to the material or checks either one for null.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class PerformMaterialChecklistItemsOutput : BaseOutput
    {
        public ChecklistItemInstanceCollection ChecklistItems { get; set; }

        public Material Material { get; set; }
    }
}
