namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects
{
    /// <summary>
    /// <para>
    /// Output class for disable all torvonix timers
    /// </para>
    /// </summary>
    public class DisableAllTorvonixTimersOutput : BaseOutput
    {
    }
}
