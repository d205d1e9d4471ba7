namespace Torvonix.Foundation.BusinessOrchestration.TimerManagement.OutputObjects
{
    /// <summary>
    /// Execute torvonix timer output
    /// </summary>
    public class ExecuteTorvonixTimerOutput : BaseOutput
    {
    }
}
