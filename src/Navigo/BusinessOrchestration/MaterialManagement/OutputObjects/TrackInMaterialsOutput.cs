/*
 * Returns materials, one Resource, applied future actions and opened recipe instances on
 * BaseOutput. Because there is a single Resource field, only one resource is reported for the
 * whole material collection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class TrackInMaterialsOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public Resource Resource { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }

        public RecipeInstanceCollection OpenedRecipeInstances { get; set; }
    }
}
