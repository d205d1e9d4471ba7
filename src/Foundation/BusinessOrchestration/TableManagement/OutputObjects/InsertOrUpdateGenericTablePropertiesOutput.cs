using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of InsertOrUpdateGenericTableProperties service
    /// </summary>
    public class InsertOrUpdateGenericTablePropertiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the added/updated data
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
