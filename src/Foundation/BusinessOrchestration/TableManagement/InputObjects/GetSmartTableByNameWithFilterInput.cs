using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetSmartTableByNameWithFilterInput method
    /// </summary>
    public class GetSmartTableByNameWithFilterInput : BaseInput
    {
        /// <summary>
        /// Name of the chosen SMARTTable.
        /// </summary>
        public string SmartTableName { get; set; }

        /// <summary>
        /// FilterCollection to filter the table.
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the SmartTable object..
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetSmartTableByNameWithFilterOutput GetSmartTableByNameWithFilterSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The name, filters and sorting are sent together. This input has no LoadData or
            // IncludePendingChanges flag, so neither travels with the request.
            return proxy.GetSmartTableByNameWithFilter(this);
        }
    }
}
