/*
 * Response type for removing relations from a reason, extending BaseOutput with only a Reason
 * property.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class RemoveReasonRelations
    /// </summary>
    public class RemoveReasonRelationsOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason the response carries; it has no initializer, so it reads null until assigned.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion

        #region Private Methods
        #endregion
    }
}
