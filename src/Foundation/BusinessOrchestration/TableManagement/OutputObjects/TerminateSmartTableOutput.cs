using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of TerminateSmartTable service
    /// </summary>
    public class TerminateSmartTableOutput : BaseOutput
    {
     
        /// <summary>
        /// Gets or sets the SmartTable containing the terminated data
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
