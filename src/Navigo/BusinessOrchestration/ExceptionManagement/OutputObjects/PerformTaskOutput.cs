using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Threading.Tasks;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// PerformTaskOutput class
    /// </summary>
    public class PerformTaskOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the task
        /// </summary>
        /// <value>
        /// The task
        /// </value>
        public Torvonix.Navigo.BusinessObjects.Task Task { get; set; }
    }
}
