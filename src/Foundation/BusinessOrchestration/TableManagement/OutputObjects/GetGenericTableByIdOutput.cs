using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetGenericTableById service
    /// </summary>
    public class GetGenericTableByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the data loaded by Id
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
