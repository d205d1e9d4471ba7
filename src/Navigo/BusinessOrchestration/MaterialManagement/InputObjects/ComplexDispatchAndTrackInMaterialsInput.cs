using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for ComplexDispatchAndTrackInMaterials method
    /// </summary> 
    public class ComplexDispatchAndTrackInMaterialsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Dictionary of material and complex track in parameters.
        /// </summary>
        public Dictionary<Material, DispatchMaterialParameters> MaterialCollection { get; set; }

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
        #endregion

        /// <summary>
        /// Create ComplexDispatchAndTrackInMaterials using Synchronous call
        /// </summary>
        /// <returns>ComplexDispatchAndTrackInMaterialsOutput</returns>
        public ComplexDispatchAndTrackInMaterialsOutput ComplexDispatchAndTrackInMaterialsSync()
        {
            // A fresh client per call; nothing is shared between calls.
            MaterialManagementClient bomClient = new MaterialManagementClient();

            // Materials go in one request. MaterialCollection, CurrentDataCollectionPoints,
            // DataCollectionPointsXml and ChecklistParameters are each keyed by Material, so each
            // holds at most one entry per material. Recipe and RecipeParameterValues are single
            // values that apply to the whole request. Exceptions are not caught here.
            return bomClient.ComplexDispatchAndTrackInMaterials(this);

        }

    }
}
