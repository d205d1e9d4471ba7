using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetSmartTableByNameWithFilter service
    /// </summary>
    public class GetSmartTableByNameWithFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the data loaded by the given name.
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
