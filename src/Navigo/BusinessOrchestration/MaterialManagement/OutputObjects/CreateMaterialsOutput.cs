/*
 * Holds a MaterialCollection on top of BaseOutput. Until it is assigned, the collection is null,
 * not an empty collection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class CreateMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

    }
}
