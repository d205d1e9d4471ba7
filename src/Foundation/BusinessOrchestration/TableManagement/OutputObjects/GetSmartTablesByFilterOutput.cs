using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetSmartTablesByFilter service
    /// </summary>
    public class GetSmartTablesByFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable collection containing the data loaded with the filter
        /// </summary>
        public SmartTablesCollection SmartTableCollection { get; set; }
    }
}
