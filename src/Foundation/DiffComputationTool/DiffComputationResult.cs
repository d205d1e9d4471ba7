namespace Torvonix.Foundation.DiffComputationTool
{
    /// <summary>
    /// Result of diff ComputationTool (resulting lines and options).
    /// </summary>
    public class DiffComputationResult
    {
        /// <summary>
        /// DiffComputation Lines using a Side by Side viewer for the original text
        /// </summary>
        public DiffComputationLines SourceSideBySideDiffLines { get; set; }

        /// <summary>
        /// DiffComputation Lines using a Side by Side viewer for the modified text
        /// </summary>
        public DiffComputationLines TargetSideBySideDiffLines { get; set; }

        /// <summary>
        /// DiffComputation Lines using an Inline viewer
        /// </summary>
        public DiffComputationLines InlineDiffLines { get; set; }

        /// <summary>
        /// The Side by Side differences were computed
        /// </summary>
        public bool WereSideBySideDifferencesComputed { get; set; }

        /// <summary>
        /// Whitespace was ignored
        /// </summary>
        public bool WasWhitespaceIgnored { get; set; }

        /// <summary>
        /// Case was ignore
        /// </summary>
        public bool WasCaseIgnored { get; set; }

        /// <summary>
        /// DiffComputation service result status
        /// </summary>
        public DiffComputationResultStatus Status { get; set; }

        /// <summary>
        /// Status message
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// The status inner message.
        /// </summary>
        public string StatusMessageInner { get; set; }
    }
}
