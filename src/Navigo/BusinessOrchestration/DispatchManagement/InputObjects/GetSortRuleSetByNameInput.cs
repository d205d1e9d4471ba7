namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// GetSortRuleSetByNameInput orchestration input
    /// </summary>
    public class GetSortRuleSetByNameInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to get sort rule set by name
        /// </summary>
        /// <returns>GetSortRuleSetByNameOutput</returns>
        public GetSortRuleSetByNameOutput GetSortRuleSetByNameSync()
        {
            // A fresh client is built for this lookup and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Name is sent as set, including null if never assigned; the call blocks until the
            // output returns.
            return dispatchManagementClient.GetSortRuleSetByName(this);
        }

        #endregion
    }
}
