/*
 * Adds one settable Material to BaseOutput, with no constructor, defaults or checks in the class.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ReplaceAssembledMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
