using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the InsertOrUpdateDetails operation.
    /// </summary>
    public class InsertOrUpdateDetailsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the resultset.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
