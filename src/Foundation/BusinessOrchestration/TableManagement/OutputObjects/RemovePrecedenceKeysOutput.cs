using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of RemovePrecedenceKeys service
    /// </summary>
    public class RemovePrecedenceKeysOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable with its modified precedence keys
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
