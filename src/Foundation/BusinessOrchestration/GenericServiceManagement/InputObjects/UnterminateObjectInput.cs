using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of UnterminateObject.
    /// </summary>
    public class UnterminateObjectInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// Gets or sets the change set.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets the change set item approval role.
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// This operation will unterminate a business entity for a give context (change set and/or user role).
        /// Unterminate can only happen if the user has the correct roles and privileges to access.
        /// It will create a new ServiceHistoryDetail record and a ServiceHistoryDetailAttribute record for the attribute Remarks in the same transaction.
        /// Also, this operation will log an unterminate event to this object.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnterminateObjectOutput UnterminateObjectSync()
        {
            // A new client per call. ChangeSet and ChangeSetItemApprovalRole are sent as set, and
            // stay null when unassigned, since they have no defaults.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The request is synchronous, and this input instance is passed directly as the
            // request.
            return proxy.UnterminateObject(this);
        }
    }
}
