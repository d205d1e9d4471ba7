using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for ComplexTrackOutMaterials method
    /// </summary>
    public class ComplexTrackOutMaterialsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// List of documents which need to be read and understood for this transaction
        /// </summary>
        public System.Collections.ObjectModel.Collection<Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers.ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { set; get; }

        /// <summary>
        /// MaterialCollection
        /// </summary>
        public Dictionary<Material, ComplexTrackOutParameters> Material { get; set; }

        /// <summary>
        /// The material's State Model
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// The State Model Transition being made
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// The Reason of being in that state
        /// </summary>
        public string StateModelTransitionReason { get; set; }
        #endregion

        /// <summary>
        /// Create ComplexTrackOutMaterials using Synchronous call
        /// </summary>
        /// <returns>ComplexTrackOutMaterialsOutput</returns>
        public ComplexTrackOutMaterialsOutput ComplexTrackOutMaterialsSync()
        {
            // One new client per call, with no reuse across calls.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // All materials go in one request, keyed by Material in the dictionary, so each
            // material appears at most once. They share the single StateModel, transition and
            // reason set on this object. Any fault propagates uncaught.
            return materialManagementClient.ComplexTrackOutMaterials(this);

        }

    }
}
