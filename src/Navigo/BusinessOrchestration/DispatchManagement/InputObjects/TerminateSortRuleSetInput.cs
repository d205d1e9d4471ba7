namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// TerminateSortRuleSetInput orchestration input
    /// </summary>
    public class TerminateSortRuleSetInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to terminate sort rule set
        /// </summary>
        /// <returns>TerminateSortRuleSetOutput</returns>
        public TerminateSortRuleSetOutput TerminateSortRuleSetSync()
        {
            // A fresh client is built for this one terminate call.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying SortRuleSet, is sent as the request; the call blocks until the
            // service answers or throws.
            return dispatchManagementClient.TerminateSortRuleSet(this);
        }

        #endregion
    }
}
