/*
 * Pairs a Material with a FutureActionCollection, both plain settable properties on top of
 * BaseOutput. Nothing ties the collection to the material or ensures either one is set.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ChangeMaterialOffFlowInformationOutput : BaseOutput
    {
        public Material Material { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
