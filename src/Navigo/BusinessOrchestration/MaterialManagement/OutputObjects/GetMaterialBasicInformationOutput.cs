/*
 * Carries one Material with its queue order and a RecipeInstance. MaterialResourceQueueOrder is an
 * int, so it reads 0 rather than null when it was never set.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialBasicInformationOutput : BaseOutput
    {
        public Material Material { get; set; }

        public int MaterialResourceQueueOrder { get; set; }

        public RecipeInstance RecipeInstance { get; set; }
    }
}
