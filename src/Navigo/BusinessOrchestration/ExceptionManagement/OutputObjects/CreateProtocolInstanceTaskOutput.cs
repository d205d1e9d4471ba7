using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// CreateProtocolInstanceTaskOutput class
    /// </summary>
    public class CreateProtocolInstanceTaskOutput : BaseOutput
    {
        /// <summary>
        /// The collection of tasks that are created
        /// </summary>
        public TaskCollection Tasks { get; set; }
    }
}
