using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Contains to hold the output of the SplitMaterial method.
    /// </summary>
    public class SplitMaterialOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the parent material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the list of New Child Materials
        /// </summary>
        public MaterialCollection ChildMaterials { get; set; }

        /// <summary>
        /// Gets or sets the recipe instances that were opened
        /// </summary>
        public RecipeInstanceCollection OpenedRecipeInstances { get; set; }

        #endregion
    }
}
