namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="FullUpdateAreaOutput"/>.
    /// </summary>
    public class FullUpdateAreaInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the Area.
        /// </summary>
        /// <value>
        /// The Area.
        /// </value>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the relations to add.
        /// </summary>
        /// <value>
        /// The relations to add.
        /// </value>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the relations to remove.
        /// </summary>
        /// <value>
        /// The relations to remove.
        /// </value>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the relations to update.
        /// </summary>
        /// <value>
        /// The relations to update.
        /// </value>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to add or update.
        /// </summary>
        /// <value>
        /// The attributes to add or update.
        /// </value>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes names to remove.
        /// </summary>
        /// <value>
        /// The attributes names to remove.
        /// </value>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attachments to add.
        /// </summary>
        /// <value>
        /// The attachments to add.
        /// </value>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to remove.
        /// </summary>
        /// <value>
        /// The attachments to remove.
        /// </value>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// Executes <see cref="FullUpdateAreaOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="FullUpdateAreaOutput"/>.
        /// </returns>
        public FullUpdateAreaOutput FullUpdateAreaSync()
        {
            // A new AreaManagementClient is built for each call. All change lists travel in one
            // request: relations to add, remove and update, attributes to add or update, attribute
            // names to remove, and attachments to add and remove. The remove-names property here
            // is spelled AttributesNamesToRemove, unlike AttributeNamesToRemove on the facility
            // input. None of the lists is checked, so any may be null or empty, and the service
            // decides which changes are applied and in what order.
            var proxy = new AreaManagementClient();

            // The whole input object is sent at once, so every list set on it goes in a single
            // request rather than in separate calls. The method blocks until the reply arrives and
            // returns the output unchanged.
            return proxy.FullUpdateArea(this);
        }
    }
}
