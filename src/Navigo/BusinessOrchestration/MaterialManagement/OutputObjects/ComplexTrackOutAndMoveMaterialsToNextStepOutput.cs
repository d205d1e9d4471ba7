using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output of ComplexTrackOutAndMoveMaterialsToNextStep method.
    /// </summary>

    public class ComplexTrackOutAndMoveMaterialsToNextStepOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the AppliedFutureActions
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }
        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public Dictionary<Material, ComplexTrackOutAndMoveNextParametersResult> Materials { get; set; }
        /// <summary>
        /// Gets or sets the ReadAndUnderstoodDocuments that needs to be tracked out/completion of material.
        /// </summary>
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }
        #endregion
    }
}
