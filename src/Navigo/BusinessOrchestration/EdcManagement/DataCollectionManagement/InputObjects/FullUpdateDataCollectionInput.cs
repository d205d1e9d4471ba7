using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines FullUpdateDataCollectionInput
    /// </summary>
    public class FullUpdateDataCollectionInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollection
        /// </summary>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Gets or sets FullUpdateDataCollectionParameters
        /// </summary>
        public FullUpdateDataCollectionParameters FullUpdateDataCollectionParameters { get; set; }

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
        /// Executes the logic for FullUpdateDataCollection and returns the corresponding object.
        /// </summary>
        public FullUpdateDataCollectionOutput FullUpdateDataCollectionSync()
        {
            // The client lives only for this call; nothing outlives the method apart from the
            // returned output.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // All four properties travel in one request, including the attachment lists to add and
            // remove. Any of them may be null or empty; this code sends them unchanged and leaves
            // their meaning to the service. The call blocks until it returns, and its exceptions
            // are not caught.
            return client.FullUpdateDataCollection(this);
        }
        #endregion
    }
}
