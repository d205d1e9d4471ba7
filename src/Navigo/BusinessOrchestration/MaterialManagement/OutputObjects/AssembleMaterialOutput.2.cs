/*
 * Holds a single settable Material on top of whatever BaseOutput carries, and it stays null until
 * the producer assigns it.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class AssembleMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
    }
}
