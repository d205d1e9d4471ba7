using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of LoadGenericTableData service
    /// </summary>
    public class LoadGenericTableDataOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the data loaded.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
