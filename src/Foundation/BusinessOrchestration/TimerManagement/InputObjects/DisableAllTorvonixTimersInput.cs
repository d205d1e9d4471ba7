using Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.InputObjects
{
    /// <summary>
    /// <para>
    /// Service for disable all torvonix timer
    /// </para>
    /// </summary>
    public class DisableAllTorvonixTimersInput : BaseInput
    {
        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public DisableAllTorvonixTimersOutput DisableAllTorvonixTimersSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient();
            // No parameters are carried, and the scope of the call comes only from the operation
            // chosen. This thread waits for the reply.
            return proxy.DisableAllTorvonixTimers(this);
        }
    }
}
