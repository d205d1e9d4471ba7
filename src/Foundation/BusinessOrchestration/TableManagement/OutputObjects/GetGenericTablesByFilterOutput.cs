using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetGenericTablesByFilter service
    /// </summary>
    public class GetGenericTablesByFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets collection of GenericTables
        /// </summary>
        public GenericTableCollection GenericTableCollection { get; set; }
    }
}
