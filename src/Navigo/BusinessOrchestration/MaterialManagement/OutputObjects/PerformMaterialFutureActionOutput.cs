using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the 'PerformMaterialFutureAction' business object.
    /// </summary>
    public class PerformMaterialFutureActionOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the future action performed.
        /// </summary>
        /// <value>
        /// The future action performed.
        /// </value>
        public FutureAction PerformedFutureAction { get; set; }

        /// <summary>
        /// Gets or sets the split result.
        /// </summary>
        /// <value>
        /// The split result.
        /// </value>
        public FutureActionSplitResult SplitResult { get; set; }

        /// <summary>
        /// Gets or sets the merge result.
        /// </summary>
        /// <value>
        /// The merge result.
        /// </value>
        public FutureActionMergeResult MergeResult { get; set; }
    }
}
