using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GenerateSmartTableSchemaInput method
    /// </summary>
    public class GenerateSmartTableSchemaInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The source smart table that contains the properties that will be created.
        /// </para>
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GenerateSmartTableSchemaOutput GenerateSmartTableSchemaSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The SmartTable is sent as set on this input. The properties used for the schema are
            // taken from that table, and generation happens on the service side.
            return proxy.GenerateSmartTableSchema(this);
        }
    }
}
