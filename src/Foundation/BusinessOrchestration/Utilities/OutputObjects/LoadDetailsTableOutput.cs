using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the LoadDetailsTable operation.
    /// </summary>
    public class LoadDetailsTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the resultset.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
