using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold SetMaterialsDispatchable / UnSetMaterialsDispatchable return output
    /// </summary>
    public class SetOrUnSetMaterialsDispatchableOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
