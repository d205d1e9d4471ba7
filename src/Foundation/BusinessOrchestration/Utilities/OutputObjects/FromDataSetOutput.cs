using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the FromDataSet operation.
    /// </summary>
    public class FromDataSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets NgpDataSet.
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }
    }
}
