using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold ChangeMaterialFlowAndStep return output.
    /// </summary>
    public class ChangeMaterialFlowAndStepOutput : BaseOutput
    {   
        #region Properties
        /// <summary>
        /// Gets or sets the Material.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material
        {
            // Auto-property: the compiler supplies a hidden backing field, and the value is null
            // until the service assigns it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FutureActionCollection.
        /// </summary>
        public FutureActionCollection AppliedFutureActions
        {
            // Also null until assigned, so callers must check it before reading any applied future
            // actions.
            get;
            set;
        }
        #endregion
    }
}
