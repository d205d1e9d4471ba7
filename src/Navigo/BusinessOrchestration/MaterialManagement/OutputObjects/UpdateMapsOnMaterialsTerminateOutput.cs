/*
 * Holds one MaterialCollection on BaseOutput; the class carries data only and runs no logic.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class UpdateMapsOnMaterialsTerminateOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
