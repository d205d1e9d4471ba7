using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to ComplexMoveMaterialToStepInput.
    /// </summary>
    public class ComplexMoveMaterialToStepInput : BaseInput
    {
        /// <summary>
        /// Material to be moved.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Path of the flow the material is in.
        /// </summary>
        public string FlowPath { get; set; }
        
        /// <summary>
        /// Collection of check parameters that need to be retrieved when the checklist for the step is ready.
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }
       
        /// <summary>
        /// List of data collection points with current values to be recorded in the step.
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// XML with data collection points values to filter data collection recording.
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Set it to true if data collection is already recorded and validated before calling this action.
        /// </summary>
        public bool? SkipDCValidation { get; set; }
        
        /// <summary>
        /// List of documents to read and understands for OperationalApproval.
        /// </summary>
        public Collection<ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { get; set; }
        
        /// <summary>
        /// Set it to true if the process is to be ignored in SPC
        /// </summary>
        public bool? IsToIgnoreInSPC { get; set; }
        
        /// <summary>
        /// ComplexMoveMaterialToStep
        /// </summary>
        public ComplexMoveMaterialToStepOutput ComplexMoveMaterialToStepSync()
        {
            // Each invocation constructs its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // SkipDCValidation and IsToIgnoreInSPC are nullable, so any left unassigned are sent
            // as null rather than false. Every collection is sent as it stands in one blocking
            // call.
            return client.ComplexMoveMaterialToStep(this);
        }
    }
}
