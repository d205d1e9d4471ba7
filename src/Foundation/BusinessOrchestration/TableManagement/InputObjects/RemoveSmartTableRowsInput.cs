using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for RemoveSmartTableRows
    /// </summary>
    public class RemoveSmartTableRowsInput : BaseInput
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
        /// Gets or sets The SmartTable which rows will be removed by this operation.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets The list of rows to be removed from the Smart Table.
        /// </summary>
        public NgpDataSet Table { get; set; }

        /// <summary>
        /// It calls a method to remove SmartTable's rows in the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of RemoveSmartTableRows in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.RemoveSmartTableRowsOutput RemoveSmartTableRowsSync()
        {
            // A new client is built for each call, the same as the other synchronous wrappers
            // here. The rows to remove travel in Table, and the optional ChangeSet and
            // ContextEntity go with them.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // This input object is itself the request, so every property set on it at this point
            // is sent. The call blocks, and service errors come back in the output.
            return client.RemoveSmartTableRows(this);
        }
    }
}
