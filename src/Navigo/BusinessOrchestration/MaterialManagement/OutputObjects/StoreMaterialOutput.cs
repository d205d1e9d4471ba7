/*
 * Pairs one Material with one Resource on BaseOutput. Nothing here requires that both are set or
 * that they relate to each other.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class StoreMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }
        
        public Resource Resource { get; set; }
    }
}
