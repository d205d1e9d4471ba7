namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveSortRuleSetRulesInput orchestration input
    /// </summary>
    public class RemoveSortRuleSetRulesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the rules collection
        /// </summary>
        public RuleCollection Rules { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove SortRuleSet rules
        /// </summary>
        /// <returns>RemoveSortRuleSetRulesOutput</returns>
        public RemoveSortRuleSetRulesOutput RemoveSortRuleSetRulesSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Removal takes a RuleCollection, not the SortRuleSetRuleCollection used to add and
            // update; the call blocks until the service answers.
            return dispatchManagementClient.RemoveSortRuleSetRules(this);
        }

        #endregion
    }
}
