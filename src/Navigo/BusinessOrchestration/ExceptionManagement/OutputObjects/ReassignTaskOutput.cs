using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Linq;
using System.Threading.Tasks;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output from ReassignTaskSync method.
    /// </summary>
    public class ReassignTaskOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the task.
        /// </summary>
        /// <value>
        /// The task.
        /// </value>
        public Torvonix.Navigo.BusinessObjects.Task Task { get; set; }
    }
}
