using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// ApproveOrUnapproveProtocolInstanceTasksOutput class.
    /// </summary>
    public class ApproveOrUnapproveProtocolInstanceTasksOutput : BaseOutput
    {
        /// <summary>
        /// The approved or unapproved tasks collection.
        /// </summary>
        public TaskCollection Tasks { get; set; }
    }
}
