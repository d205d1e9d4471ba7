using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// RecordMaterialBonus output class
    /// </summary>
    public class RecordMaterialBonusOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// RecordMaterialBonus output class properties
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
