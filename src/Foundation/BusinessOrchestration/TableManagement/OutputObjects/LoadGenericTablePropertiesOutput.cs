using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of LoadGenericTableProperties service
    /// </summary>
    public class LoadGenericTablePropertiesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the GenericTable containing the data loaded.
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
