using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold ComplexTrackInMaterial(s) return output
    /// </summary>
    public class ComplexTrackInMaterialsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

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
        public Dictionary<Material, ProtocolInstanceCollection> OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Gets or sets the PostChartDataPointResults
        /// </summary>
        public Dictionary<Material, PostChartDataPointResultCollection> PostChartDataPointResults { get; set; }

        /// <summary>
        /// Gets or sets the Recipe Instances that were opened in track in/completion of material.
        /// </summary>
        public RecipeInstanceCollection OpenedRecipeInstances { get; set; }

        /// <summary>
        /// Gets or sets the ChecklistInstances that were opened in track in/completion of material.
        /// </summary>
        public Dictionary<Material, ChecklistInstance> OpenedChecklistInstances { get; set; }

        /// <summary>
        /// Gets or sets the ReadAndUnderstoodDocuments that needs to be tracked out/completion of material.
        /// </summary>
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }
        #endregion
    }
}
