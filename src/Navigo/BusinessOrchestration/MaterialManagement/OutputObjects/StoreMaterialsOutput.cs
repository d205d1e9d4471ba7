using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Auxiliary class used to return the information of the stored materials and respective resource
    /// </summary>
    public class StoreMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public Resource Resource { get; set; }
    }
}
