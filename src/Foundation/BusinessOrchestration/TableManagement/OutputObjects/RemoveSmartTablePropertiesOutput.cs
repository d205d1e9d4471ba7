using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of RemoveSmartTableProperties service
    /// </summary>
    public class RemoveSmartTablePropertiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable with its modified properties
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
