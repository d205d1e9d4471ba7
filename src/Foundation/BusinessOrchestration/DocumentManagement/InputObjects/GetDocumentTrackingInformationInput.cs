using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// GetDocumentTrackingInformation Input
    /// </summary>
    public class GetDocumentTrackingInformationInput : BaseInput
    {
        /// <summary>
        /// Document to be tracked
        /// </summary>
        public Document Document { get; set; }

        /// <summary>
        /// Roles to filter the tracking results
        /// </summary>
        public List<long> Roles { get; set; }

        /// <summary>
        /// Areas to filter the tracking results
        /// </summary>
        public List<long> Areas { get; set; }

        /// <summary>
        /// Teams to filter the tracking results
        /// </summary>
        public List<long> Teams { get; set; }

        /// <summary>
        /// Define if list only my subordinates
        /// </summary>
        public bool MySubordinates { get; set; }

        /// <summary>
        /// Read and understood
        /// </summary>
        public bool? ReadAndUnderstood { get; set; }

        /// <summary>
        /// The user id
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// GetDocumentTrackingInformation Sync
        /// </summary>
        /// <returns>GetDocumentTrackingInformation Output</returns>
        public OutputObjects.GetDocumentsForTrackingOutput GetDocumentTrackingInformationSync()
        {
            // A new client is created for every request, so no connection state carries over
            // between calls.
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            // The Roles, Areas and Teams id lists are sent as set, and null lists are not replaced
            // here. ReadAndUnderstood is nullable, so it can be sent as null as well as true or
            // false. UserId defaults to 0 when left unset. The call blocks and lets proxy errors
            // through.
            return businessEntity.GetDocumentTrackingInformation(this);
        }
    }
}
