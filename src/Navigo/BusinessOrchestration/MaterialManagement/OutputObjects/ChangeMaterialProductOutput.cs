using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// ChangeMaterialProduct output class
    /// </summary>
    public class ChangeMaterialProductOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// ChangeMaterialProduct output property
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
