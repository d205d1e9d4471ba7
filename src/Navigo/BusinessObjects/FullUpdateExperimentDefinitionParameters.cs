using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// An object used in full update Experiment Definition service
    /// </summary>
    public class FullUpdateExperimentDefinitionParameters
    {
        /// <summary>
        /// Gets or sets experiment definition objective to add
        /// </summary>
        public ExperimentDefinitionObjectiveCollection ObjectivesToAdd { get; set; }

        /// <summary>
        /// Gets or sets experiment definition objective to update
        /// </summary>
        public ExperimentDefinitionObjectiveCollection ObjectivesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets experiment definition objective to remove
        /// </summary>
        public ExperimentDefinitionObjectiveCollection ObjectivesToRemove { get; set; }

        /// <summary>
        /// Gets or sets experiment definition material groups to add
        /// </summary>
        public ExperimentDefinitionMaterialGroupCollection MaterialGroupsToAdd { get; set; }

        /// <summary>
        /// Gets or sets experiment definition material groups to update
        /// </summary>
        public ExperimentDefinitionMaterialGroupCollection MaterialGroupsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets experiment definition material groups to remove
        /// </summary>
        public ExperimentDefinitionMaterialGroupCollection MaterialGroupsToRemove { get; set; }

        /// <summary>
        /// Gets or sets experiment definition steps to add
        /// </summary>
        public ExperimentDefinitionStepCollection StepsToAdd { get; set; }

        /// <summary>
        /// Gets or sets experiment definition steps to update
        /// </summary>
        public Dictionary<ExperimentDefinitionStep, FullUpdateExperimentDefinitionStepParameters> StepsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets experiment definition steps to remove
        /// </summary>
        public ExperimentDefinitionStepCollection StepsToRemove { get; set; }

        /// <summary>
        /// Gets or sets flag to indicate it to recalculate the order in experiment definition steps
        /// </summary>
        public bool IsToRecalculateStepsOrder { get; set; }
    }
}
