namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// An object used in Full Update Experiment Definition service
    /// </summary>
    public class FullUpdateExperimentDefinitionStepMaterialGroupParameters
    {
        /// <summary>
        /// Gets or sets experiment definition step material group action to add
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupActionCollection ActionsToAdd { get; set; }

        /// <summary>
        /// Gets or sets experiment definition step material group action to update
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupActionCollection ActionsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets experiment definition step material group action to remove
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupActionCollection ActionsToRemove { get; set; }
    }
}
