using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for moving material to next step.
    /// </summary>
    public class ComplexMoveMaterialToNextStepInput : BaseInput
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
        /// List of data collection points with current values to be recorderd in the step.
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
        /// ComplexMoveMaterialToNextStep
        /// </summary>
        public ComplexMoveMaterialToNextStepOutput ComplexMoveMaterialToNextStepSync()
        {
            // Each invocation constructs its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // The checklist parameters, data collection points, the XML filter and the documents
            // are all sent together in one blocking call. SkipDCValidation is nullable, so leaving
            // it unset sends null, which is distinct from false.
            return client.ComplexMoveMaterialToNextStep(this);
        }
    }
}
