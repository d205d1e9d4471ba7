using Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.InputObjects
{
    /// <summary>
    /// Set torvonix timer execution error input
    /// </summary>
    public class SetTorvonixTimerExecutionErrorInput : BaseInput
    {
        /// <summary>
        /// Torvonix timer id
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// Torvonix timer next execution
        /// </summary>
        public Nullable<DateTime> NextExecution { get; set; }

        /// <summary>
        /// Torvonix timer error exception
        /// </summary>
        public Exception ErrorException { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public SetTorvonixTimerExecutionErrorOutput SetTorvonixTimerExecutionErrorSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient();
            // The ErrorException goes out with the request, so it must be something the service
            // contract can serialize. NextExecution may be null, and the updated timer returns in
            // the output.
            return proxy.SetTorvonixTimerExecutionError(this);
        }
    }
}
