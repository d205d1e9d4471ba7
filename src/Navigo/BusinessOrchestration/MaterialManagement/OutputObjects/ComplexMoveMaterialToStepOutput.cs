using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold ComplexMoveMaterialToStep return output
    /// </summary>
    public class ComplexMoveMaterialToStepOutput : BaseOutput
    {
        #region Properties
       
        /// <summary>
        /// Gets or sets the Material.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the Applied Future Actions.
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the OpenedProtocolInstances.
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }
        /// <summary>
        /// Gets or sets the ReadAndUnderstoodDocuments that needs to be tracked out/completion of material.
        /// </summary>
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }

        #endregion
    }
}
