using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of FullUpdateGenericTableData service
    /// </summary>
    public class FullUpdateGenericTableDataOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the updated data
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
