using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// RecordMaterialLossAndBonus output class
    /// </summary>
    public class RecordMaterialLossAndBonusOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// RecordMaterialLossAndBonus output class properties
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
