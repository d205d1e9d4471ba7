using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects
{
    /// <summary>
    /// <para>
    /// Disable the Torvonix timer output
    /// </para>
    /// </summary>
    public class DisableTorvonixTimerOutput : BaseOutput
    {
        /// <summary>
        /// <para>
        /// Torvonix timer instance
        /// </para>
        /// </summary>
        public TorvonixTimer TorvonixTimer { get; set; }
    }
}
