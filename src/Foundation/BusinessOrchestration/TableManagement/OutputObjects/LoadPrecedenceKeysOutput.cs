using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of LoadPrecedenceKeys service
    /// </summary>
    public class LoadPrecedenceKeysOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable with its loaded precedence keys
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
