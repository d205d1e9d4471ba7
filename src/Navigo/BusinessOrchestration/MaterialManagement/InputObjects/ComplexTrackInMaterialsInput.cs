using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for ComplexTrackInMaterials method
    /// </summary> 
    public class ComplexTrackInMaterialsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// List of materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Resource where the material is being tracked in
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// State model of the entity
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// State model transition between the current state and the state being tracked in to
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// The reason for undergoing the state model transition
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// Current data capture points for the entity, inside a collection
        /// </summary>
        public Dictionary<Material, DataCollectionPointCollection> CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Current data capture points for the entity. Serialized as XML
        /// </summary>
        public Dictionary<Material, string> DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Allows you to bypass the check to see if the data collection point already exists in the material container
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// Recipe to be used
        /// </summary>
        public Recipe Recipe { get; set; }

        /// <summary>
        /// Collection of the recipe parameters and their values
        /// </summary>
        public Dictionary<Parameter, object> RecipeParameterValues { get; set; }

        /// <summary>
        /// List of checklist parameters
        /// </summary>
        public Dictionary<Material, PerformImmediateInputParametersCollection> ChecklistParameters { get; set; }

        /// <summary>
        /// Will ignore schedules if true
        /// </summary>
        public bool ScheduleOverride { get; set; }

        /// <summary>
        /// List of documents which need to be read and understood for this transaction
        /// </summary>
        public System.Collections.ObjectModel.Collection<Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers.ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { set; get; }

        /// <summary>
        /// Value that defines if the material is to be ignored in SPC control limit validation - should ignore SPC if True. (Optional)
        /// </summary>
        public bool? IsToIgnoreInSPC { get; set; }
        #endregion

        /// <summary>
        /// Sends this whole object as the request, so every property value at the moment of the
        /// call goes out, including any left null. The call blocks until the service replies; no
        /// exception is caught here, so service faults reach the caller.
        /// </summary>
        public ComplexTrackInMaterialsOutput ComplexTrackInMaterialsSync()
        {
            // A new client is built on every call and never reused or cached by this class.
            MaterialManagementClient bomClient = new MaterialManagementClient();

            // The per-material dictionaries are keyed by Material, so a material can carry only
            // one entry in each, and a null key can't be stored at all.
            return bomClient.ComplexTrackInMaterials(this);

        }
    }
}
