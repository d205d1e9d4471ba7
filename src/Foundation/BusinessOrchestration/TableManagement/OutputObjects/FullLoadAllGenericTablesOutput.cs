using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of FullLoadAllGenericTables service
    /// </summary>
    public class FullLoadAllGenericTablesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets collection of GenericTables
        /// </summary>
        public GenericTableCollection GenericTables { get; set; }
    }
}
