/*
 * Wraps a MaterialCollection on BaseOutput as a plain auto-property that starts out null.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class LoadMaterialsOffFlowsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
