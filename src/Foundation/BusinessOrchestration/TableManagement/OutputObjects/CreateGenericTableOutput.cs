using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of CreateGenericTable service
    /// </summary>
    public class CreateGenericTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the created data
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
