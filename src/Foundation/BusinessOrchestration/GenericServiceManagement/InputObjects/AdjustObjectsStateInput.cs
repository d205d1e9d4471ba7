using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of AdjustObjectsState.
    /// </summary>
    public class AdjustObjectsStateInput : BaseInput
    {
        /// <summary>
        /// Gets or set the objects to adjust state
        /// </summary>
        public Dictionary<object, AdjustObjectStateParameters> Objects { get; set; }

        /// <summary>
        /// This operation is used to adjust the state of a group of objects to the Defined state by cleaning all versionable attributes.
        /// It will fail if there is any versionable attribute with an invalid value.
        /// It can be called when object do not have any file attachment.
        /// It will create a new ServiceHistoryDetail record of each object, and a new ServiceHistoryDetailAttribute record for each object versionable attribute changed.
        /// Also, this operation will log an event to each object.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.AdjustObjectsStateOutput AdjustObjectsStateSync()
        {
            // Each call creates its own client. Objects pairs every entity with its own
            // AdjustObjectStateParameters, so settings can differ per object in one request.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the service replies. Validation of versionable attributes happens
            // on the service side, not here.
            return proxy.AdjustObjectsState(this);
        }
    }
}
