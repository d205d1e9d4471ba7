using Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.InputObjects
{
    /// <summary>
    /// <para>
    /// Torvonix timer execute input
    /// </para>
    /// </summary>
    public class ExecuteTorvonixTimerInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// Torvonix timer id
        /// </para>
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// <para>
        /// Next execution date
        /// </para>
        /// </summary>
        public Nullable<DateTime> NextExecution { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public ExecuteTorvonixTimerOutput ExecuteTorvonixTimerSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TimerManagementClient();
            // The Id and NextExecution are sent together. NextExecution is nullable, so the
            // request can be made without a next date. An unset Id goes out as 0.
            return proxy.ExecuteTorvonixTimer(this);
        }
    }
}
