/*
 * Holds a MaterialCollection on BaseOutput as a plain auto-property with no logic.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class RequestRemoteUnshipMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
