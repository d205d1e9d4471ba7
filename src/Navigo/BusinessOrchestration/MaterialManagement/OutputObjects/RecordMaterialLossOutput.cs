using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// RecordMaterialLoss output class
    /// </summary>
    public class RecordMaterialLossOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// RecordMaterialLoss output class properties
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
