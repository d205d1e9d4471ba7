using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of CreateSmartTable service
    /// </summary>
    public class CreateSmartTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the created data
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
