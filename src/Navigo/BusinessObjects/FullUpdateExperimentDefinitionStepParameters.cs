using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// An object used in full update experiment definition step service
    /// </summary>
    public class FullUpdateExperimentDefinitionStepParameters
    {
        /// <summary>
        /// Gets or sets experiment definition step material groups to add
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupCollection MaterialGroupsToAdd { get; set; }

        /// <summary>
        /// Gets or sets experiment definition step material groups to update
        /// </summary>
        public Dictionary<ExperimentDefinitionStepMaterialGroup, FullUpdateExperimentDefinitionStepMaterialGroupParameters> MaterialGroupsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets experiment definition step material groups to remove
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupCollection MaterialGroupsToRemove { get; set; }
    }
}
