using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the TrackInMaterialInput
    /// </summary>
    public class TrackInMaterialInput : BaseInput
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
        /// Gets or sets the Recipe
        /// </summary>
        public Recipe Recipe { get; set; }

        /// <summary>
        /// Gets or sets the RecipeParameterValues
        /// </summary>
        public Dictionary<Parameter, object> RecipeParameterValues { get; set; }

        /// <summary>
        /// Gets or sets the ScheduleOverride
        /// </summary>
        public bool ScheduleOverride { get; set; }

        /// <summary>
        /// Perform synchronous service call for TrackInMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public TrackInMaterialOutput TrackInMaterialSync()
        {
            // A new client is created per call and is not reused or closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. RecipeParameterValues is keyed by
            // Parameter, so each parameter can hold only one value. ScheduleOverride goes as false
            // when unset.
            return client.TrackInMaterial(this);
        }
    }
}
