using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute TrackInMaterials Service
    /// </summary>
    public class TrackInMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public Navigo.BusinessObjects.MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the resource where the materials were tracked in
        /// </summary>
        /// <value>
        /// The resource.
        /// </value>
        public Navigo.BusinessObjects.Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the StateModel of type Manufacturing
        /// </summary>
        /// <value>
        /// The state model.
        /// </value>
        public Foundation.BusinessObjects.StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition of type Normal
        /// </summary>
        /// <value>
        /// The state model transition.
        /// </value>
        public Foundation.BusinessObjects.StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// State Model Transition Reason
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// Holds recipe to be used for process
        /// </summary>
        public Recipe Recipe { get; set; }

        /// <summary>
        /// Dictionary with values for all parameters of the recipe.
        /// </summary>
        public Dictionary<Parameter, object> RecipeParameterValues { get; set; }

        /// <summary>
        /// Flag to say if the schedule is to be overridden or not
        /// </summary>
        public bool ScheduleOverride { get; set; }

        /// <summary>
        /// Method to execute the TrackInMaterials Service
        /// </summary>
        public TrackInMaterialsOutput TrackInMaterialsSync()
        {
            // Everything set on this object travels together in one call: materials, resource,
            // state model, transition, reason, recipe, parameter values and the schedule override
            // flag. Unset members go as null, or false for ScheduleOverride.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // RecipeParameterValues is keyed by Parameter objects, so each parameter appears at
            // most once; a second value for the same key replaces the first, or Add throws.
            return bo.TrackInMaterials(this);
        }
    }
}
