using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Container to hold RecordSubMaterialsLoss return output.
    /// </summary>
    public class RecordSubMaterialsLossOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the materials.
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
