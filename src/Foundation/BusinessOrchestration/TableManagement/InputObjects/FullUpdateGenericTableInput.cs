using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the FullUpdateGenericTableInput method
    /// </summary>
    public class FullUpdateGenericTableInput : BaseInput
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
        public GenericTablePropertiesCollection PropertiesToRemove { get; set; }

        /// <summary>
        /// <para>
        /// A list of generic table properties to be updated on the table schema.
        /// </para>
        /// </summary>
        public GenericTablePropertiesCollection PropertiesToAddOrUpdate { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public FullUpdateGenericTableOutput FullUpdateGenericTableSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // Both the removal and the add-or-update property collections go out in this one
            // request, alongside the GenericTable. A null collection goes out as null.
            return proxy.FullUpdateGenericTable(this);
        }
    }
}
