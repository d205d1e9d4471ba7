using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects
{
    /// <summary>
    /// Output class for enable Torvonix timer
    /// </summary>
    public class EnableTorvonixTimerOutput : BaseOutput
    {
        /// <summary>
        /// <para>
        /// Torvonix timer instance
        /// </para>
        /// </summary>
        public TorvonixTimer TorvonixTimer { get; set; }
    }
}
