/*
 * Carries a single Material on BaseOutput, left null unless whoever builds the output sets it.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class RetrieveMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
