using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the RemoveGenericTablePropertiesInput method
    /// </summary>
    public class RemoveGenericTablePropertiesInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// A generic table.
        /// </para>
        /// </summary>
        public GenericTable GenericTable { get; set; }

        /// <summary>
        /// <para>
        /// The properties to be removed from the specified Generic Table.
        /// </para>
        /// </summary>
        public GenericTablePropertiesCollection Properties { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public RemoveGenericTablePropertiesOutput RemoveGenericTablePropertiesSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The GenericTable and the Properties collection are sent together. The properties to
            // remove travel separately from the table object.
            return proxy.RemoveGenericTableProperties(this);
        }
    }
}
