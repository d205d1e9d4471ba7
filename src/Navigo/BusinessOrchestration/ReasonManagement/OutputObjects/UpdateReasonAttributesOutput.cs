/*
 * Response type for updating a reason's attributes, extending BaseOutput with a single Reason
 * property and no methods.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class Update Reason Attributes
    /// </summary>
    public class UpdateReasonAttributesOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason the response carries; it has no initializer, so callers should expect null when
        /// it is unset.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion;

        #region Private Methods
        #endregion;
    }
}
