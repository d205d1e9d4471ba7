using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class Load Reason Attributes
    /// </summary>
    public class LoadReasonAttributesOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// gets or sets the Reason
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion;

        #region Private Methods
        #endregion;
    }
}
