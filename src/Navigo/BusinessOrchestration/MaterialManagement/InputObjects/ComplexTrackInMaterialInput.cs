using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the ComplexTrackInMaterialInput
    /// </summary>
    public class ComplexTrackInMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }
        /// <summary>
        /// Gets or sets the StateModel
        /// </summary>
        public StateModel StateModel { get; set; }
        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
        /// <summary>
        /// Gets or sets the StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }
        /// <summary>
        /// Gets or sets the CurrentDataCollectionPoints
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }
        /// <summary>
        /// Gets or sets the DataCollectionPointsXml
        /// </summary>
        public string DataCollectionPointsXml { get; set; }
        /// <summary>
        /// Gets or sets the SkipDCValidation
        /// </summary>
        public bool? SkipDCValidation { get; set; }
        /// <summary>
        /// Gets or sets the Recipe
        /// </summary>
        public Recipe Recipe { get; set; }
        /// <summary>
        /// Gets or sets the RecipeParameterValues
        /// </summary>
        public Dictionary<Parameter, object> RecipeParameterValues { get; set; }
        /// <summary>
        /// Gets or sets the ChecklistParameters
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }
        /// <summary>
        /// Gets or sets the ScheduleOverride
        /// </summary>
        public bool ScheduleOverride { get; set; }

        /// <summary>
        /// Perform synchronous service call for ComplexTrackInMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public ComplexTrackInMaterialOutput ComplexTrackInMaterialSync()
        {
            // A new client is created for every call and is not reused or closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // Track-in data, data collection points, DataCollectionPointsXml, recipe values and
            // checklist parameters all go together in one blocking request. SkipDCValidation goes
            // as null when unset, while ScheduleOverride goes as false. RecipeParameterValues
            // allows only one value per Parameter key.
            return client.ComplexTrackInMaterial(this);
        }
    }
}
