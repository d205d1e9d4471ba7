using System.Data;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the ToDataSet operation.
    /// </summary>
    public class ToDataSetOutput: BaseOutput
    {
        /// <summary>
        /// Gets or sets the DataSet.
        /// </summary>
        public System.Data.DataSet DataSet { get; set; }
    }
}
