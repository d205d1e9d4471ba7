namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects
{
    /// <summary>
    /// <para>
    /// Enable all torvonix timers output
    /// </para>
    /// </summary>
    public class EnableAllTorvonixTimersOutput : BaseOutput
    {
    }
}
