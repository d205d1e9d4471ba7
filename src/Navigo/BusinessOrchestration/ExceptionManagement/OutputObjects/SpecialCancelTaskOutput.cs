using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Threading.Tasks;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// SpecialCancelTaskOutput class
    /// </summary>
    public class SpecialCancelTaskOutput : BaseOutput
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
