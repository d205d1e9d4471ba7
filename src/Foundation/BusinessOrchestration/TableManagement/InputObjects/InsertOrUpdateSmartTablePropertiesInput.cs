using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the InsertOrUpdateSmartTablePropertiesInput method
    /// </summary>
    public class InsertOrUpdateSmartTablePropertiesInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The smart table to be updated.
        /// </para>
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// <para>
        /// A list of smart table properties to be updated on the table schema.
        /// </para>
        /// </summary>
        public SmartTablePropertiesCollection SmartTableProperties { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public InsertOrUpdateSmartTablePropertiesOutput InsertOrUpdateSmartTablePropertiesSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The SmartTable and the SmartTableProperties collection are sent together. The
            // properties travel separately from the table object rather than being read from it.
            return proxy.InsertOrUpdateSmartTableProperties(this);
        }
    }
}
