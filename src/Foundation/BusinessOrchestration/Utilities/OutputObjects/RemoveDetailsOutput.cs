using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the RemoveDetails operation.
    /// </summary>
    public class RemoveDetailsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the resultset.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
