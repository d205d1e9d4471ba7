using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of TerminateGenericTable service
    /// </summary>
    public class TerminateGenericTableOutput : BaseOutput
    {
     
        /// <summary>
        /// Gets or sets the GenericTable containing the terminated data
        /// </summary>
        public GenericTable GenericTable { get; set; }
    }
}
