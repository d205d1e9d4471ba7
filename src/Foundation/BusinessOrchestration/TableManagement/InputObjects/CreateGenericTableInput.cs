using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the CreateGenericTableInput method
    /// </summary>
    public class CreateGenericTableInput : BaseInput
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
        public CreateGenericTableOutput CreateGenericTableSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The GenericTable is sent as set on this input. Whatever the service produces comes
            // back only through the returned output, and this thread waits for it.
            return proxy.CreateGenericTable(this);
        }
    }
}
