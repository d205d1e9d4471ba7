using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for InsertOrUpdateSmartTableRows
    /// </summary>
    public class InsertOrUpdateSmartTableRowsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets The ChangeSet this operation will be under. It can be null.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets The context Entity for this Smart Table. It can be null.
        /// </summary>
        public object ContextEntity { get; set; }

        /// <summary>
        /// Gets or sets The SmartTable which rows will be modified by this operation.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets The list of rows to be inserted or updated in the Smart Table.
        /// </summary>
        public NgpDataSet Table { get; set; }

        /// <summary>
        /// It calls a method to insert or update SmartTable's rows in the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of InsertOrUpdateSmartTableRows in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.InsertOrUpdateSmartTableRowsOutput InsertOrUpdateSmartTableRowsSync()
        {
            // A new TableManagementClient is built on every call, so nothing is shared between
            // calls and no connection state outlives this method. The whole input is sent,
            // including ChangeSet and ContextEntity, which the property comments allow to be null.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks until the service answers. Errors are carried in the returned output
            // object, so callers should check it and not rely only on catching exceptions.
            return client.InsertOrUpdateSmartTableRows(this);
        }
    }
}
