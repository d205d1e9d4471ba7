using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectOperationHistoryAsDataSet.
    /// </summary>
    public class GetObjectOperationHistoryAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entity to load operation history for.
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// Gets or sets the service history id parameter.
        /// </summary>
        public long ServiceHistoryId { get; set; }

        /// <summary>
        /// Gets or sets the Operation Name parameter.
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// Gets or sets sort parameter.
        /// </summary>
        public FieldSort? Sort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is isToIncludeOnlyCurrentObject parameter
        /// </summary>
        public bool IsToIncludeOnlyCurrentObject { get; set; }

        /// <summary>
        /// Gets or sets the Parent operation sequence parameter.
        /// </summary>
        public int? ParentOperationSequence { get; set; }

        /// <summary>
        ///  This operation will load all Object Operations (ServiceHistoryDetail) occurrences for a given object.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectOperationHistoryAsDataSetOutput GetObjectOperationHistoryAsDataSetSync()
        {
            // Each call uses its own client. ServiceHistoryId defaults to 0, while
            // ParentOperationSequence and Sort are sent as null when not set.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the history data set returns.
            return proxy.GetObjectOperationHistoryAsDataSet(this);
        }
    }
}
