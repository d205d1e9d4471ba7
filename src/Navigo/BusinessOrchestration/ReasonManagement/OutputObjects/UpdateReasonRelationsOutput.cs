/*
 * Result type of UpdateReasonRelationsInput.UpdateReasonRelationsSync, which is returned by
 * ReasonManagementClient.UpdateReasonRelations.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;


namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class UpdateReasonRelations
    /// </summary>
    public class UpdateReasonRelationsOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// Reason carried back after the relations update; null unless the response assigns it.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        #endregion

        #region Private Methods
        #endregion
    }
}
