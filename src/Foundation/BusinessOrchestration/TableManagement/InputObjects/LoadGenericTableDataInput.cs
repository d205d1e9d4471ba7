using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the LoadGenericTableDataInput method
    /// </summary>
    public class LoadGenericTableDataInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// A generic table.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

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
        public LoadGenericTableDataOutput LoadGenericTableDataSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The GenericTable and SortingObjectCollection are sent together. This input has no
            // filters, so only sort criteria travel with the table. The loaded data comes back in
            // the returned output.
            return proxy.LoadGenericTableData(this);
        }
    }
}
