using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the LoadSmartTableDataInput method
    /// </summary>
    public class LoadSmartTableDataInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The smart table.
        /// </para>
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// <para>
        /// The collection of filters used to filter table data.
        /// </para>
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
        public LoadSmartTableDataOutput LoadSmartTableDataSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The SmartTable, Filters and sorting are sent together. A null collection goes out as
            // null, and the loaded data comes back in the returned output.
            return proxy.LoadSmartTableData(this);
        }
    }
}
