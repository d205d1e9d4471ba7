using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetGenericTableWithFilterInput method
    /// </summary>
    public class GetGenericTableWithFilterInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// A generic table.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// <para>
        /// The filters for the generic table row selection.
        /// </para>
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the GenericTable object.
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetGenericTableWithFilterOutput GetGenericTableWithFilterSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The table is identified by the GenericTable object rather than by an Id or Name.
            // Filters and sorting go out with it, and a null collection goes out as null.
            return proxy.GetGenericTableWithFilter(this);
        }
    }
}
