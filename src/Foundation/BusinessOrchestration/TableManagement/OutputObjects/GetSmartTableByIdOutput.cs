using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetSmartTableById service
    /// </summary>
    public class GetSmartTableByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the SmartTable containing the data loaded by Id
        /// </summary>
        public SmartTable SmartTable { get; set; }
    }
}
