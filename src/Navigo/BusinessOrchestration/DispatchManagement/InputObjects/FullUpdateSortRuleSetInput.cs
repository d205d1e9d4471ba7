namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// FullUpdateSortRuleSetInput orchestration input
    /// </summary>
    public class FullUpdateSortRuleSetInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the SortRuleSet
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the relations to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the relations to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the RelationsToUpdate
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to add or update
        /// </summary>
        public AttributeCollection AttributesToAddorUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attribute list to remove
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the dictionary of file names and file paths to add
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the entitydocumentation collection to remove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to full update sort rule set
        /// </summary>
        /// <returns>FullUpdateSortRuleSetOutput</returns>
        public FullUpdateSortRuleSetOutput FullUpdateSortRuleSetSync()
        {
            // A new client is built per call; every change set on this input goes in this one
            // request.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Relations, attributes and attachments to add, update or remove all travel with
            // SortRuleSet in one blocking request; unlike the service full update, no recipe
            // contexts are carried.
            return dispatchManagementClient.FullUpdateSortRuleSet(this);
        }

        #endregion
    }
}
