using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>   
    /// Container to hold ChangeMaterialsQuantity return output
    /// </summary>
    public class ChangeMaterialsQuantityOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or Sets Materials 
        /// </summary>
        public MaterialCollection Materials
        {
            // Auto-property: the collection stays null until assigned, so an unset result is null
            // rather than an empty collection.
            get;
            set;
        }
        #endregion
    }
}
