using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Container to hold MoveMaterialToNextStep return output
    /// </summary>
    public class MoveMaterialToNextStepOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the AppliedFutureActions
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }
        #endregion
    }
}
