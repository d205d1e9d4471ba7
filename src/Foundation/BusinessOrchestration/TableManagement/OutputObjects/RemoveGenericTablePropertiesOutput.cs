using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of RemoveGenericTableProperties service
    /// </summary>
    public class RemoveGenericTablePropertiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable with its modified properties
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
