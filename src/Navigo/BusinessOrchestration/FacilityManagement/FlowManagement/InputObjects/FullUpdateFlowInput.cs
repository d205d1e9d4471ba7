using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System.Collections.Generic;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object to the full update flow orchestration
    /// </summary>
    public class FullUpdateFlowInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow that we want to fully update
        /// </summary>
        public Flow Flow { get; set; }
        /// <summary>
        /// Gets or sets the full update flow parameters, which will determine what happens to each child type
        /// </summary>
        public FullUpdateFlowParameters FullUpdateFlowParameters { get; set; }
        /// <summary>
        /// Gets or sets the attachments to add
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
        /// <summary>
        /// Gets or sets the attachments to remove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
        #endregion

        #region Sync Members
        /// <summary>
        /// Invokes Full update flow orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="FullUpdateFlowOutput"/> with the full updated flow
        /// </returns>
        public FullUpdateFlowOutput FullUpdateFlowSync()
        {
            // This uses the flow management proxy, not the calendar one. A new client is built for
            // each full update.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Flow, FullUpdateFlowParameters and both attachment lists go out in one request.
            // AttachmentsToAdd pairs each documentation entry with a file name, and
            // AttachmentsToRemove is a plain documentation collection. Either can be left null.
            return client.FullUpdateFlow(this);
        }
        #endregion Sync
    }
}
