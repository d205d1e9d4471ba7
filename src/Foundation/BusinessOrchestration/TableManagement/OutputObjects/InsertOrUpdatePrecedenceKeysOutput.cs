using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of InsertOrUpdatePrecedenceKeys service
    /// </summary>
    public class InsertOrUpdatePrecedenceKeysOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the added/updated data
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
