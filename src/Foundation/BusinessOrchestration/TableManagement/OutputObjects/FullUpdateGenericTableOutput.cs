using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of FullUpdateGenericTable service
    /// </summary>
    public class FullUpdateGenericTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the updated data
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
