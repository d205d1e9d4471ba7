using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold TrackInMaterial return output
    /// </summary>
    public class TrackInMaterialOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        
        /// <summary>
        /// Gets or sets the resource
        /// </summary>
        public Resource Resource { get; set; }
        /// <summary>
        /// Gets or sets the AppliedFutureActions
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the Recipe Instance that was opened in track in/completion of material.
        /// </summary>
        public RecipeInstance OpenedRecipeInstance { get; set; }

        #endregion
    }
}
