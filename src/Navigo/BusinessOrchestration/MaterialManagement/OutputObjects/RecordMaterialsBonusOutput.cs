using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    /// <summary>
    /// Container to hold RecordMaterialsBonus return output.
    /// </summary>
    public class RecordMaterialsBonusOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Materials.
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
