using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold CreateMaterialTemplate return output
    /// </summary>
    public class CreateMaterialTemplateOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material Template
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material MaterialTemplate { get; set; }
        #endregion
    }
}
