namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// CreateSortRuleSetInput orchestration input
    /// </summary>
    public class CreateSortRuleSetInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to create sort rule set
        /// </summary>
        /// <returns>CreateSortRuleSetOutput</returns>
        public CreateSortRuleSetOutput CreateSortRuleSetSync()
        {
            // A fresh client is built for this one create call.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying SortRuleSet, is sent as the request; the call blocks until the
            // output returns or throws.
            return dispatchManagementClient.CreateSortRuleSet(this);
        }

        #endregion
    }
}
