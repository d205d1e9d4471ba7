using System.Linq;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the RemoveGenericTableRowsInput method
    /// </summary>
    public class RemoveGenericTableRowsInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The generic table that contains the data.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// <para>
        /// The source rows, in tabular form, to be removed from the table.
        /// </para>
        /// </summary>
        public NgpDataSet Table { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public RemoveGenericTableRowsOutput RemoveGenericTableRowsSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The rows to remove travel in Table, which is separate from GenericTable.
            // GenericTable only identifies the target, and both are sent as set on this input.
            return proxy.RemoveGenericTableRows(this);
        }
    }
}
