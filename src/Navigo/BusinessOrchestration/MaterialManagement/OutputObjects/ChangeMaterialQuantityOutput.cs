using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>   
    /// Container to hold ChangeMaterialQuantity return output
    /// </summary>
    public class ChangeMaterialQuantityOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or Sets Material 
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material
        {
            // Auto-property: the value stays null until the service assigns it, so callers must
            // check for null before reading the material.
            get;
            set;
        }
        #endregion
    }
}
