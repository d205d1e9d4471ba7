namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input for <see cref="FullUpdateFacilityOutput"/>.
    /// </summary>
    public class FullUpdateFacilityInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the attributes to add or update.
        /// </summary>
        /// <value>
        /// The attributes to add or update.
        /// </value>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attribute names to remove.
        /// </summary>
        /// <value>
        /// The attribute names to remove.
        /// </value>
        public Collection<string> AttributeNamesToRemove { get; set; }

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
        /// Executes <see cref="FullUpdateFacilityOutput"/> synchronously.
        /// </summary>
        /// <returns>
        /// Operation result with <see cref="FullUpdateFacilityOutput"/>.
        /// </returns>
        public FullUpdateFacilityOutput FullUpdateFacilitySync()
        {
            // A new AreaManagementClient is created for each call. Every change list is sent in
            // one request: attributes to add or update, attribute names to remove, relations to
            // add, remove and update, and attachments to add and remove. None of them is checked
            // here, so any list can be null or empty, and an item may appear in both an add list
            // and a remove list. Which changes are applied, and in what order, is decided entirely
            // by the service.
            var proxy = new AreaManagementClient();

            // The whole input object is sent at once, so every list set on it travels in a single
            // request rather than in separate calls. The method blocks until the reply arrives and
            // returns the output as received.
            return proxy.FullUpdateFacility(this);
        }
    }
}
