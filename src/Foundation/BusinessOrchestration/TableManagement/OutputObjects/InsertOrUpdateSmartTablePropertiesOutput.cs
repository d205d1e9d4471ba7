using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of InsertOrUpdateSmartTableProperties service
    /// </summary>
    public class InsertOrUpdateSmartTablePropertiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the added/updated data
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
