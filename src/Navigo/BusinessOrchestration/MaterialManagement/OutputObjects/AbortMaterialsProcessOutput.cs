using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects; 

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// AbortMaterialsProcess output class
    /// </summary>
    public class AbortMaterialsProcessOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// AbortMaterialsProcess output class properties
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
