using System.Collections.Generic;

namespace Torvonix.Foundation.DiffComputationTool
{
    /// <summary>
    /// Computed DiffComputation lines collection: used to store an original line and/or a modified line.
    /// </summary>
    public class DiffComputationLines
    {
        /// <summary>
        /// The diff lines
        /// </summary>
        public List<DiffComputationLine> Lines { get; set; }
    }
}
