namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveSortRuleSetRelationsInput orchestration input
    /// </summary>
    public class RemoveSortRuleSetRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the relations to delete
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove sort rule set relations
        /// </summary>
        /// <returns>RemoveSortRuleSetRelationsOutput</returns>
        public RemoveSortRuleSetRelationsOutput RemoveSortRuleSetRelationsSync()
        {
            // Each call builds its own client and keeps no reference to it afterwards.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Relations here lists the relations to delete from SortRuleSet; the call blocks until
            // the service answers or throws.
            return dispatchManagementClient.RemoveSortRuleSetRelations(this);
        }

        #endregion
    }
}
