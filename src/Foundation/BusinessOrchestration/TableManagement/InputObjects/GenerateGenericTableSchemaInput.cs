using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GenerateGenericTableSchemaInput method
    /// </summary>
    public class GenerateGenericTableSchemaInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// A generic table.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GenerateGenericTableSchemaOutput GenerateGenericTableSchemaSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The GenericTable is sent as set on this input. Schema generation happens on the
            // service side, and this thread waits for the reply.
            return proxy.GenerateGenericTableSchema(this);
        }
    }
}
