using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the LoadSmartTableRowsWithoutChangesInput method
    /// </summary>
    public class LoadSmartTableRowsWithoutChangesInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The smart table that contains the data to be loaded.
        /// </para>
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// <para>
        /// The filters that filter the smart table data through column criteria.
        /// </para>
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the SmartTable object.
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public LoadSmartTableRowsWithoutChangesOutput LoadSmartTableRowsWithoutChangesSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // This input carries the same fields as LoadSmartTablePendingChangesInput. Only the
            // operation chosen tells the two requests apart, so keep the two classes in step when
            // either one changes.
            return proxy.LoadSmartTableRowsWithoutChanges(this);
        }
    }
}
