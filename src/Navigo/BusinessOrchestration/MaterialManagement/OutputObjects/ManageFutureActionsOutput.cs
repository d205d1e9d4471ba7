using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the ManageFutureActions business object.
    /// </summary>
    public class ManageFutureActionsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the future actions.
        /// </summary>
        /// <value>
        /// The future actions.
        /// </value>
        public FutureActionCollection FutureActions { get; set; }
    }
}
