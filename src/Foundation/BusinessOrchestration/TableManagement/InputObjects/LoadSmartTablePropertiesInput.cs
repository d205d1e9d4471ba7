using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the LoadSmartTablePropertiesInput method
    /// </summary>
    public class LoadSmartTablePropertiesInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The smart table.
        /// </para>
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public LoadSmartTablePropertiesOutput LoadSmartTablePropertiesSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The SmartTable is sent as set on this input. The loaded properties come back in the
            // returned output, not in this input's table.
            return proxy.LoadSmartTableProperties(this);
        }
    }
}
