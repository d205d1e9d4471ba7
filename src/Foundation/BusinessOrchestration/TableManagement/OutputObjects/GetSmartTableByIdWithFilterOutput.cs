using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetSmartTableByIdWithFilter service.
    /// </summary>
    public class GetSmartTableByIdWithFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the data loaded by the given id and filters.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets a flag to indicate if there are pending changes in the DB since the SmartTable was loaded
        /// </summary>
        public bool HasPendingChanges { get; set; }
    }
}
