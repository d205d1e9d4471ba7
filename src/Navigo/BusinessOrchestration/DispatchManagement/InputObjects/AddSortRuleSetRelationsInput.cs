namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// AddSortRuleSetRelationsInput orchestration input
    /// </summary>
    public class AddSortRuleSetRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the relations
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to add sort rule set relations
        /// </summary>
        /// <returns>AddSortRuleSetRelationsOutput</returns>
        public AddSortRuleSetRelationsOutput AddSortRuleSetRelationsSync()
        {
            // Each call builds its own client and keeps no reference to it afterwards.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Relations are sent together with SortRuleSet in one request; the call blocks until
            // the output returns or throws.
            return dispatchManagementClient.AddSortRuleSetRelations(this);
        }

        #endregion
    }
}
