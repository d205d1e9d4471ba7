using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the InsertOrUpdateGenericTableRowsInput method
    /// </summary>
    public class InsertOrUpdateGenericTableRowsInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The table that contains the data to be added/updated.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// <para>
        /// The data (in tabular format) with the record data to be added/updated.
        /// </para>
        /// </summary>
        public NgpDataSet Table { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public InsertOrUpdateGenericTableRowsOutput InsertOrUpdateGenericTableRowsSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The row data travels in Table, which is separate from GenericTable. GenericTable
            // only identifies the target, and both are sent as set on this input.
            return proxy.InsertOrUpdateGenericTableRows(this);
        }
    }
}
