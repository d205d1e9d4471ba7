namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UnterminateSortRuleSetInput orchestration input
    /// </summary>
    public class UnterminateSortRuleSetInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to unterminate sort rule set
        /// </summary>
        /// <returns>UnterminateSortRuleSetOutput</returns>
        public UnterminateSortRuleSetOutput UnterminateSortRuleSetSync()
        {
            // A fresh client is built for this one unterminate call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying SortRuleSet, is sent as the request; the call blocks until the
            // output returns.
            return dispatchManagementClient.UnterminateSortRuleSet(this);
        }

        #endregion
    }
}
