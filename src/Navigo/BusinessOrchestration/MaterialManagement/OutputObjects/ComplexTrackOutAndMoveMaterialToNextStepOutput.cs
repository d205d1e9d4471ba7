using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold ComplexTrackOutAndMoveMaterialToNextStep return output
    /// </summary>
    public class ComplexTrackOutAndMoveMaterialToNextStepOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the AppliedFutureActions
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the OpenedProtocolInstances
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Gets or sets the PostChartDataPointResults
        /// </summary>
        public PostChartDataPointResultCollection PostChartDataPointResults { get; set; }
        /// <summary>
        /// Gets or sets the ReadAndUnderstoodDocuments that needs to be tracked out/completion of material.
        /// </summary>
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }

        /// <summary>
        /// Gets or sets the collection of subproduct materials.
        /// </summary>
        public MaterialCollection SubProductsMaterials { get; set; }

        #endregion
    }
}
