using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of Resolve service
    /// </summary>
    public class ResolveSmartTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Resolved result Values
        /// </summary>
        public NgpDataSet Result { get; set; }
    }
}
