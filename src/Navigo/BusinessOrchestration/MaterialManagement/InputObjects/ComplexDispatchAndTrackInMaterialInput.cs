using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for ComplexDispatchAndTrackInMaterial method
    /// </summary> 
    public class ComplexDispatchAndTrackInMaterialInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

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
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Current data capture points for the entity. Serialized as XML
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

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
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Order 
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Resource Containers to dispatch the material to. Optional Input.
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// Will Override schedulings if true
        /// </summary>
        public bool ScheduleOverride { get; set; }
        #endregion

        /// <summary>
        /// Create ComplexDispatchAndTrackInMaterial using Synchronous call
        /// </summary>
        /// <returns>ComplexDispatchAndTrackInMaterialOutput</returns>
        public ComplexDispatchAndTrackInMaterialOutput ComplexDispatchAndTrackInMaterialSync()
        {
            // Builds a new client for every call, with no caching.
            MaterialManagementClient bomClient = new MaterialManagementClient();

            // Sends this object as is. Position and Order are plain ints, so 0 is sent whenever
            // they were never assigned. ScheduleOverride likewise defaults to false.
            // SkipDCValidation is nullable, so null differs from false. Service faults propagate
            // to the caller.
            return bomClient.ComplexDispatchAndTrackInMaterial(this);

        }

    }
}
