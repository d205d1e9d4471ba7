using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute ComplexMoveMaterialsToNextStep Service
    /// </summary>
    public class ComplexMoveMaterialsToNextStepInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public Dictionary<Material, string> Materials { get; set; }

        /// <summary>
        /// The Checklist instances and parameters to be performed
        /// </summary>
        public Dictionary<Material, PerformImmediateInputParametersCollection> ChecklistParameters { get; set; }

        /// <summary>
        /// Gets or sets the material dictionary for the Current Data Collection Points
        /// </summary>
        public Dictionary<Material, DataCollectionPointCollection> CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Gets or sets the data collection points xml for each material
        /// </summary>
        public Dictionary<Material, string> DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Dictionary of material and a flag that identifies if it should skip DC Validation or not
        /// </summary>
        public Dictionary<Material, bool?> SkipDCValidation { get; set; }

        /// <summary>
        /// Documents the to read and understand.
        /// </summary>
        /// <value>
        /// The documents to read and understand.
        /// </value>
        public Collection<ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { get; set; }

        /// <summary>
        /// Method to execute the ComplexMoveMaterialsToNextStep Service
        /// </summary>
        public ComplexMoveMaterialsToNextStepOutput ComplexMoveMaterialsToNextStepSync()
        {
            // Every per-material dictionary is keyed by Material, so each holds at most one entry
            // per material. None is checked against Materials here, and a null SkipDCValidation
            // value is sent unchanged. DocumentsToReadAndUnderstand is a plain list and is not
            // tied to any material.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A single call carries the move together with the checklist, data collection and
            // document data.
            return bo.ComplexMoveMaterialsToNextStep(this);
        }
    }
}
