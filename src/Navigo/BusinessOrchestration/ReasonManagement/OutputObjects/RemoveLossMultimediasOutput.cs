using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class RemoveLossMultimediasOutput
    /// </summary>
    public class RemoveLossMultimediasOutput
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
