using System;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetGenericTableByNameWithFilterInput method
    /// </summary>
    public class GetGenericTableByNameWithFilterInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The name of the Generic Table.
        /// </para>
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// <para>
        /// The filters for the generic table row selection.
        /// </para>
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the GenericTable object..
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetGenericTableByNameWithFilterOutput GetGenericTableByNameWithFilterSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The Name, Filters and SortingObjectCollection are sent together. There is no
            // LoadData flag on this input, so the request carries only the filter and sort
            // criteria. A null collection goes out as null.
            return proxy.GetGenericTableByNameWithFilter(this);
        }
    }
}
