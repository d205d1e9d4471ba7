using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects
{
    /// <summary>
    /// <para>
    /// SetTorvonixTimerExecutionErrorOutput
    /// </para>
    /// </summary>
    public class SetTorvonixTimerExecutionErrorOutput : BaseOutput
    {
        /// <summary>
        /// <para>
        /// Torvonix timer instance
        /// </para>
        /// </summary>
        public TorvonixTimer TorvonixTimer { get; set; }
    }
}
