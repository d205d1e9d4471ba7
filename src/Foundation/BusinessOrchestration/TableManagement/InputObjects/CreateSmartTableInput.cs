using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the CreateSmartTableInput method
    /// </summary>
    public class CreateSmartTableInput : BaseInput
    {
        /// <summary>
        /// Property that stores the SmartTable object to be created.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public CreateSmartTableOutput CreateSmartTableSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The SmartTable is sent as set on this input. The result comes back only through the
            // returned output, and this thread waits for it.
            return proxy.CreateSmartTable(this);
        }
    }
}
