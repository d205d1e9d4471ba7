using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class AddLossMultimediasOutput
    /// </summary>
    public class AddLossMultimediasOutput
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
