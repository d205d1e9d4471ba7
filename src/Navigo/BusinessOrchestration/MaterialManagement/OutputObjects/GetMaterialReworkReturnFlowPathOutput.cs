/*
 * Returns only a string on BaseOutput, and it reads null if the producer never set it.
 */
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialReworkReturnFlowPathOutput : BaseOutput
    {
        public string ReturnReworkFlowPath { get; set; }
    }
}
