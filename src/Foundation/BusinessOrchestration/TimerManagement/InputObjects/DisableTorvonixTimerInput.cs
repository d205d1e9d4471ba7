using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.InputObjects
{
    /// <summary>
    /// <para>
    /// Service for disable the torvonix timer
    /// </para>
    /// </summary>
    public class DisableTorvonixTimerInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// Torvonix timer to be disabled
        /// </para>
        /// </summary>
        public TorvonixTimer TorvonixTimer { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public DisableTorvonixTimerOutput DisableTorvonixTimerSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient();
            // The timer is sent as set on this input. Its updated state comes back in the output's
            // TorvonixTimer, not in the object passed in here.
            return proxy.DisableTorvonixTimer(this);
        }
    }
}
