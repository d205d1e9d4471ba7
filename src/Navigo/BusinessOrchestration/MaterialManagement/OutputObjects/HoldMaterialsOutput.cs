/*
 * Holds a MaterialCollection on top of BaseOutput, null until assigned and never checked here.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class HoldMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }
    }
}
