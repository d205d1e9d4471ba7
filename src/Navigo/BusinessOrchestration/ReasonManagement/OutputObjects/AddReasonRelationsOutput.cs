/*
 * Response type for adding relations to a reason: it extends BaseOutput with a single Reason
 * property and declares no methods.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class AddReasonRelations
    /// </summary>
    public class AddReasonRelationsOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason the response carries; null until set, since this auto-property has no
        /// initializer.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion

        #region Private Methods
        #endregion
    }
}
