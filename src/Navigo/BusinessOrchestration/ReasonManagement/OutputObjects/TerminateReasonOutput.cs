/*
 * Result type of TerminateReasonInput.TerminateReasonSync, produced by
 * ReasonManagementClient.TerminateReason from that input object.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class TerminateReason
    /// </summary>
    public class TerminateReasonOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason carried back by the terminate call; null unless the response sets it.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion

        #region Private Methods
        #endregion
    }
}
