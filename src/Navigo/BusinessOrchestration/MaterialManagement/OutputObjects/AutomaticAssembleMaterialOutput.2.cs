/*
 * Has the same shape as the assemble result: BaseOutput plus one Material reference, left null
 * unless set, with no validation of its own.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class AutomaticAssembleMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
