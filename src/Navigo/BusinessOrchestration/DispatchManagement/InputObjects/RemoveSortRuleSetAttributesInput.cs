namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveSortRuleSetAttributesInput orchestration input
    /// </summary>
    public class RemoveSortRuleSetAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the attribute names
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove sort rule set attributes
        /// </summary>
        /// <returns>RemoveSortRuleSetAttributesOutput</returns>
        public RemoveSortRuleSetAttributesOutput RemoveSortRuleSetAttributesSync()
        {
            // A fresh client is built for this one call and is not reused or stored.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Only the names in AttributeNames are sent for removal from SortRuleSet; the call
            // blocks until the service answers or throws.
            return dispatchManagementClient.RemoveSortRuleSetAttributes(this);
        }

        #endregion
    }
}
