namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// GetSortRuleSetByIdInput orchestration input
    /// </summary>
    public class GetSortRuleSetByIdInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public long Id { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to get sort rule set by id
        /// </summary>
        /// <returns>GetSortRuleSetByIdOutput</returns>
        public GetSortRuleSetByIdOutput GetSortRuleSetByIdSync()
        {
            // A fresh client is built for this lookup.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Id is a long and defaults to zero when unset; the call blocks until the output
            // returns.
            return dispatchManagementClient.GetSortRuleSetById(this);
        }

        #endregion
    }
}
