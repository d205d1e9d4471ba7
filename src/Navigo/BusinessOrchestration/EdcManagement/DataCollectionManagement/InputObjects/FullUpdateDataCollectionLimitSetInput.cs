using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines FullUpdateDataCollectionLimitSetInput
    /// </summary>
    public class FullUpdateDataCollectionLimitSetInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionLimitSet
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets RelationsToAdd
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets RelationsToUpdate
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets RelationsToRemove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets AttributesToAddOrUpdate
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets AttributeNamesToRemove
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets ParameterLimitsToAdd
        /// </summary>
        public DataCollectionParameterLimitCollection ParameterLimitsToAdd { get; set; }

        /// <summary>
        /// Gets or sets ParameterLimitsToUpdate
        /// </summary>
        public DataCollectionParameterLimitCollection ParameterLimitsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets ParameterLimitsToRemove
        /// </summary>
        public DataCollectionParameterLimitCollection ParameterLimitsToRemove { get; set; }

        /// <summary>
        /// Gets or sets AttachmentsToAdd
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets AttachmentsToRemove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for FullUpdateDataCollectionLimitSet and returns the corresponding object.
        /// </summary>
        public FullUpdateDataCollectionLimitSetOutput FullUpdateDataCollectionLimitSetSync()
        {
            // The client is created for this request only. All eleven properties travel together
            // in one call.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // Each add, update or remove collection is sent as assigned. Any of them may be null
            // or empty; this code neither merges them nor checks for an entry that appears in both
            // an add list and a remove list, so that case reaches the service as given. This
            // applies to relations, parameter limits, attributes and attachments alike.
            // AttributesToAddOrUpdate and AttributeNamesToRemove are likewise passed unchanged.
            // The call blocks until it returns, and its exceptions are not caught.
            return client.FullUpdateDataCollectionLimitSet(this);
        }
        #endregion
    }
}
