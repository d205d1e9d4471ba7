/*
 * Adds one Material to BaseOutput; the class holds nothing else and does no work.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class SpecialCollapseMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
