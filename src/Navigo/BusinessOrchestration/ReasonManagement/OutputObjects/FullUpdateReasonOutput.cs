using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class FullUpdateReason
    /// </summary>
    public class FullUpdateReasonOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Holds the Reason returned by the full update. Attachments below are carried in a
        /// separate property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }

        /// <summary>
        /// Gets the collection of Attachments.
        /// <c> Attachments </c>
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
        #endregion

        #region Private Methods
        #endregion
    }
}
