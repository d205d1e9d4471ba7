using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// CloneObject's Input Object.
    /// </summary>
    public class CloneObjectInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the source input, An instance of any System Entity.
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// Gets or sets the target input, An instance of any System Entity.
        /// </summary>
        public Collection<object> Targets { get; set; }

        /// <summary>
        /// Gets or sets the change set item approval role input, a string value.
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// Gets or sets the change set input, the name of a torvonixChange Entity.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This operation will create a new instance of a business entity based on an existent one. Source entity will be cloned and updated with new attribute values.
        /// If a change set is not provided, target entity information must contain a new change set name. In this case the creation of the change set and update of the target entity will be made in the same transaction.
        /// If a change set of type UpdateOrCreate is provided, this operation will not terminate the source entity. This can be forced to true passing a value to properties that will be updated in the cloned entity.
        /// Clone will create ServiceHistoryDetails, ServiceHistoryDetailAttribute, a Clone Item record and an Update or Terminate item record(if needed).
        /// </summary>
        /// <returns>CloneObjectOutput that contains the cloned object.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.CloneObjectOutput CloneObjectSync()
        {
            // A new client per call. Targets is a collection, so one source can be cloned into
            // several targets within a single request.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the clone result returns. ChangeSet and ChangeSetItemApprovalRole
            // are sent as null when they are not set.
            return proxy.CloneObject(this);
        }
    }
}
