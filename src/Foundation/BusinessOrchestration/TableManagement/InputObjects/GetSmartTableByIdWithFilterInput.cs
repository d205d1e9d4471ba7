using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetSmartTableByIdWithFilterInput method
    /// </summary>
    public class GetSmartTableByIdWithFilterInput : BaseInput
    {
        /// <summary>
        /// Id of the chosen SMARTTable.
        /// </summary>
        public long SmartTableId { get; set; }

        /// <summary>
        /// FilterCollection to filter the table.
        /// </summary>
        public FilterCollection Filters { get; set; }
        
        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the SmartTable object.
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Flag that indicates if the pending changes should be included as well on the fetch.
        /// </summary>
        public bool IncludePendingChanges { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetSmartTableByIdWithFilterOutput GetSmartTableByIdWithFilterSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // IncludePendingChanges defaults to false, so pending changes are requested only when
            // it is set to true. SmartTableId, filters and sorting go out with it, and an unset
            // SmartTableId goes out as 0.
            return proxy.GetSmartTableByIdWithFilter(this);
        }
    }
}
