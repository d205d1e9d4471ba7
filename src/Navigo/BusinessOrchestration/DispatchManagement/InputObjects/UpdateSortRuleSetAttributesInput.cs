namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UpdateSortRuleSetAttributesInput orchestration input
    /// </summary>
    public class UpdateSortRuleSetAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the attributes collection
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to update SortRuleSet attributes
        /// </summary>
        /// <returns>UpdateSortRuleSetAttributesOutput</returns>
        public UpdateSortRuleSetAttributesOutput UpdateSortRuleSetAttributesSync()
        {
            // A fresh client is built for this one call and is not reused or stored.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // SortRuleSet and Attributes are sent together in one request; the call blocks until
            // the output returns or throws.
            return dispatchManagementClient.UpdateSortRuleSetAttributes(this);
        }

        #endregion
    }
}
