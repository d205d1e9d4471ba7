using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of LoadSmartTablePendingChanges service
    /// </summary>
    public class LoadSmartTablePendingChangesOutput: BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the data loaded.
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
