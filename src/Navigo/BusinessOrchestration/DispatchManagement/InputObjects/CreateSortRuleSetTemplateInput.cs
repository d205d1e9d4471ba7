namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// CreateSortRuleSetTemplateInput orchestration input
    /// </summary>
    public class CreateSortRuleSetTemplateInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to create sort rule set template
        /// </summary>
        /// <returns>CreateSortRuleSetTemplateOutput</returns>
        public CreateSortRuleSetTemplateOutput CreateSortRuleSetTemplateSync()
        {
            // A fresh client is built for this one template call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying SortRuleSet, is sent as the request; the call blocks until the
            // template output returns.
            return dispatchManagementClient.CreateSortRuleSetTemplate(this);
        }

        #endregion
    }
}
