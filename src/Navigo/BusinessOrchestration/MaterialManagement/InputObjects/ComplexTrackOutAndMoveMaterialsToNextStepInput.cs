using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for ComplexTrackOutAndMoveMaterialsToNextStep method
    /// </summary>
    public class ComplexTrackOutAndMoveMaterialsToNextStepInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// List of documents which need to be read and understood for this transaction
        /// </summary>
        public System.Collections.ObjectModel.Collection<Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers.ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { set; get; }

        /// <summary>
        /// MaterialCollection
        /// </summary>
        public Dictionary<Material, ComplexTrackOutAndMoveNextParameters> Materials { get; set; }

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
        /// Create ComplexTrackOutAndMoveMaterialsToNextStep using Synchronous call
        /// </summary>
        /// <returns>ComplexTrackOutAndMoveMaterialsToNextStepOutput</returns>
        public ComplexTrackOutAndMoveMaterialsToNextStepOutput ComplexTrackOutAndMoveMaterialsToNextStepSync()
        {
            // A new client is built per call and not reused.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // Every material travels in one request through the Materials dictionary, one entry
            // per material key. The StateModel, transition and reason on this object are shared by
            // all of them. Faults reach the caller unhandled.
            return materialManagementClient.ComplexTrackOutAndMoveMaterialsToNextStep(this);

        }

    }
}
