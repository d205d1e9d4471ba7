namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UpdateSortRuleSetRulesInput orchestration input
    /// </summary>
    public class UpdateSortRuleSetRulesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the SortRuleSetRules collection
        /// </summary>
        public SortRuleSetRuleCollection SortRuleSetRules { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to update SortRuleSet rules
        /// </summary>
        /// <returns>UpdateSortRuleSetRulesOutput</returns>
        public UpdateSortRuleSetRulesOutput UpdateSortRuleSetRulesSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // SortRuleSetRules is sent with SortRuleSet for update in one request; the call blocks
            // until the output returns or throws.
            return dispatchManagementClient.UpdateSortRuleSetRules(this);
        }

        #endregion
    }
}
