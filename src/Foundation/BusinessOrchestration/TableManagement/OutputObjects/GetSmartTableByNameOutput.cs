using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetSmartTableByName service
    /// </summary>
    public class GetSmartTableByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the data loaded by name
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
