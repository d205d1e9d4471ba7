using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetGenericTableByIdWithFilter service
    /// </summary>
    public class GetGenericTableByIdWithFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the data loaded by the given id.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
