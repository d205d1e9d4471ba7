using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the FullUpdateGenericTableDataInput method
    /// </summary>
    public class FullUpdateGenericTableDataInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The table that contains the data to be added/updated.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// <para>
        /// The data (in tabular format) with the record data to be removed.
        /// </para>
        /// </summary>
        public NgpDataSet RowsToRemove { get; set; }

        /// <summary>
        /// <para>
        /// The data (in tabular format) with the record data to be added/updated.
        /// </para>
        /// </summary>
        public NgpDataSet RowsToAddOrUpdate { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public FullUpdateGenericTableDataOutput FullUpdateGenericTableDataSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // RowsToRemove and RowsToAddOrUpdate go out together in this one request, alongside
            // the GenericTable. Either set may be null, and a null set goes out as null.
            return proxy.FullUpdateGenericTableData(this);
        }
    }
}
