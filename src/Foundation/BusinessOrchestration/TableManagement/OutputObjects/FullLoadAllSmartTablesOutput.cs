using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of FullLoadAllSmartTables service
    /// </summary>
    public class FullLoadAllSmartTablesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets collection of SmartTables
        /// </summary>
        public SmartTablesCollection SmartTables { get; set; }
    }
}
