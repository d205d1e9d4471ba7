using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for FullUpdateSmartTableData
    /// </summary>
    public class FullUpdateSmartTableDataInput : BaseInput
    {
        /// <summary>
        /// Gets or sets ChangeSet of this operation, can be Null.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets ContextEntity of this smarttable, can be Null.
        /// </summary>
        public object ContextEntity { get; set; }

        /// <summary>
        /// Gets or sets rows to be added or updated in the Smart Table.
        /// </summary>
        public NgpDataSet RowsToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets rows to be removed from the Smart Table.
        /// </summary>
        public NgpDataSet RowsToRemove { get; set; }

        /// <summary>
        /// Gets or sets Smart Table.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// It calls a method to full update SmartTable's data in the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of FullUpdateSmartTableData in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.FullUpdateSmartTableDataOutput FullUpdateSmartTableDataSync()
        {
            // RowsToAddOrUpdate and RowsToRemove are sent together in one request, under the
            // optional ChangeSet and ContextEntity.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output carries the SmartTable with the updated data, or the
            // errors.
            return client.FullUpdateSmartTableData(this);
        }
    }
}
