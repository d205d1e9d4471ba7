/*
 * Adds one Material reference to BaseOutput; the class only transports the value and does no work
 * of its own.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class CollapseAllSubMaterialsOutput : BaseOutput
    {
        public Material Material { get; set; }

    }
}
