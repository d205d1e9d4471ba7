using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the InsertOrUpdateGenericTablePropertiesInput method
    /// </summary>
    public class InsertOrUpdateGenericTablePropertiesInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The generic table to be updated.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// <para>
        /// A list of generic table properties to be updated on the table schema.
        /// </para>
        /// </summary>
        public GenericTablePropertiesCollection GenericTableProperties { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public InsertOrUpdateGenericTablePropertiesOutput InsertOrUpdateGenericTablePropertiesSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The GenericTable and the GenericTableProperties collection are sent together. The
            // properties travel separately from the table object rather than being read from it.
            return proxy.InsertOrUpdateGenericTableProperties(this);
        }
    }
}
