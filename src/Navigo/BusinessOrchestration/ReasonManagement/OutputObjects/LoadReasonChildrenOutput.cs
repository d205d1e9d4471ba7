/*
 * Result type of LoadReasonChildrenInput.LoadReasonChildrenSync, which hands back whatever
 * ReasonManagementClient.LoadReasonChildren returns for that input.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class LoadReasonChildren
    /// </summary>
    public class LoadReasonChildrenOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason carried back by the load call; null unless assigned, since nothing here
        /// initializes it.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion

        #region Private Methods
        #endregion
    }
}
