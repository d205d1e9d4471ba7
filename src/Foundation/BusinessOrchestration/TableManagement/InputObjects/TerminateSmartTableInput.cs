using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the Input parameters for TerminateSmartTable
    /// </summary>
    public class TerminateSmartTableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets SmartTable to be terminated.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// It calls a method to Terminate SmartTable's data 
        /// in db using Sync Service Call
        /// </summary>
        /// <returns>OutputObject of TerminateSmartTable in case of success call
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.TerminateSmartTableOutput TerminateSmartTableSync()
        {
            // Only SmartTable is sent here. The request carries no ChangeSet or context, unlike
            // the row operations.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks until the service replies. The returned output holds the terminated
            // SmartTable, or holds the errors.
            return client.TerminateSmartTable(this);
        }
    }
}
