using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the GetFutureActionsToManage business object.
    /// </summary>
    public class GetFutureActionsToManageOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the future actions.
        /// </summary>
        /// <value>
        /// The future actions.
        /// </value>
        public FutureActionCollection FutureActions { get; set; }

        /// <summary>
        /// Gets or sets the material that was changed.
        /// </summary>
        /// <value>
        /// The material that was changed.
        /// </value>
        public Material Material { get; set; }
    }
}
