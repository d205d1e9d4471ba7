using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold MergeMaterials return output
    /// </summary>
    public class MergeMaterialsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the result of the merge operation (the parent material)
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        #endregion
    }
}
