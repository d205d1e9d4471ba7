using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectServiceHistoryAsDataSet.
    /// </summary>
    public class GetObjectServiceHistoryAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entity to load service history for.
        /// </summary>
        public object Entity { get; set; }

        /// <summary>
        /// Gets or sets the Date From parameter.
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Gets or sets the Date To parameter.
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Gets or sets the Number of Entries parameter.
        /// </summary>
        public int? NumberOfEntries { get; set; }

        /// <summary>
        /// Gets or sets the from Service History ID parameter.
        /// </summary>
        public long? FromServiceHistoryId { get; set; }

        /// <summary>
        /// Gets or sets the Service Name parameter.
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// Gets or sets the Operation Name parameter.
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to filter only records with comments.
        /// </summary>
        public bool OnlyWithComments { get; set; }

        /// <summary>
        /// Gets or sets the sorting information.
        /// </summary>
        public FieldSort? Sort { get; set; }

        /// <summary>
        /// Gets or sets the user account parameter.
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        ///  This operation will load all Object Operations (ServiceHistoryDetail) occurrences for a given object.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectServiceHistoryAsDataSetOutput GetObjectServiceHistoryAsDataSetSync()
        {
            // A new client per call. DateFrom, DateTo, NumberOfEntries, FromServiceHistoryId and
            // Sort are nullable, so leaving them unset sends null rather than 0.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous. OnlyWithComments defaults to false.
            return proxy.GetObjectServiceHistoryAsDataSet(this);
        }
    }
}
