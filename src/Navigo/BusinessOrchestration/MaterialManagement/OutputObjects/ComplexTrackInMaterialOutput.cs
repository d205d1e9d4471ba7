using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold ComplexTrackInMaterial(s) return output
    /// </summary>
    public class ComplexTrackInMaterialOutput : BaseOutput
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
        /// Gets or sets the OpenedProtocolInstances
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Gets or sets the PostChartDataPointResults
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }

        /// <summary>
        /// Gets or sets the Recipe Instance that was opened in track in/completion of material.
        /// </summary>
        public RecipeInstance OpenedRecipeInstance { get; set; }

        /// <summary>
        /// Gets or sets the ChecklistInstance that was opened in track in/completion of material.
        /// </summary>
        public ChecklistInstance OpenedChecklistInstance { get; set; }
        #endregion
    }
}
