using System.Collections.Generic;

namespace Torvonix.Foundation.DiffComputationTool
{
    /// <summary>
    /// Input line, with its computed properties.
    /// </summary>
    public class DiffComputationLine
    {
        /// <summary>
        /// Text of the line
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// (0-based) Position of the line.
        /// </summary>
        public int? Position { get; set; }

        /// <summary>
        /// Type of the line change
        /// </summary>
        public DiffComputationChangeType ChangeType { get; set; }

        /// <summary>
        /// The sub lines if this line is aggregated
        /// </summary>
        public List<DiffComputationLine> SubLines { get; set; }
    }
}
