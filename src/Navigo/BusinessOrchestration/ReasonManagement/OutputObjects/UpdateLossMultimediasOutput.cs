using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class UpdateLossMultimediasOutput
    /// </summary>
    public class UpdateLossMultimediasOutput
    {
        #region Public Properties

        /// <summary>
        /// Gets or Sets Loss
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Loss { get; set; }
        #endregion;

        #region Private Methods
        #endregion;
    }
}
