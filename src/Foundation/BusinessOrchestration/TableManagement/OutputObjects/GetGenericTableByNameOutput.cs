using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetGenericTableByName service
    /// </summary>
    public class GetGenericTableByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the data loaded by name
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
