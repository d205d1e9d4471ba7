using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of UpdateSmartTable service
    /// </summary>
    public class UpdateSmartTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the updated data
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
