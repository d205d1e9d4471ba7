using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetAllLookupTables service
    /// </summary>
    public class GetAllLookupTablesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTables containing the data loaded
        /// </summary>
        public LookupTableCollection LookupTables { get; set; }
    }
}
