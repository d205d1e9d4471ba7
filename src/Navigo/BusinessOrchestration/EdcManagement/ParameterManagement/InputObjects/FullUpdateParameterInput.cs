using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to FullUpdateParameter.
    /// </summary>
    public class FullUpdateParameterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the relations to add.
        /// </summary>
        /// <value>The relations to add.</value>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the relations to update.
        /// </summary>
        /// <value>The relations to update.</value>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the relations to remove.
        /// </summary>
        /// <value>The relations to remove.</value>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attributes to add or update.
        /// </summary>
        /// <value>The attributes to add or update.</value>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attribute names to remove.
        /// </summary>
        /// <value>The attribute names to remove.</value>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attachments to add.
        /// </summary>
        /// <value>The attachments to add.</value>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to remove.
        /// </summary>
        /// <value>The attachments to remove.</value>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// Processes the FullUpdateParameter operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public FullUpdateParameterOutput FullUpdateParameterSync()
        {
            // A fresh client is created per call, and the call blocks until the service answers.
            // Exceptions from it are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // All eight properties travel in this single request. Each of the seven collections
            // stays null unless the caller assigns it, because none is defaulted to empty here.
            // Nothing here checks the collections against one another, for example that a relation
            // does not appear in both RelationsToAdd and RelationsToRemove.
            return bo.FullUpdateParameter(this);
        }
    }
}
