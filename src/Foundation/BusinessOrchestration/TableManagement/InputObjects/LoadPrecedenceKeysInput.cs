using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the LoadPrecedenceKeysInput method
    /// </summary>
    public class LoadPrecedenceKeysInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The source smart table for which the precedence keys are to be retrieved.
        /// </para>
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public LoadPrecedenceKeysOutput LoadPrecedenceKeysSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The SmartTable is the only data sent with this request. The precedence keys come
            // back in the returned output.
            return proxy.LoadPrecedenceKeys(this);
        }
    }
}
