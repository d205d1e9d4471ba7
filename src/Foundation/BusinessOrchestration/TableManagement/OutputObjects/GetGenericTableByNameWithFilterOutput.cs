using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetGenericTableByNameWithFilter service
    /// </summary>
    public class GetGenericTableByNameWithFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the data loaded by the given name.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
