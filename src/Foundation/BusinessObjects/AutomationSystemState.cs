/*
 * Lifecycle states of an automation system, numbered 0 to 7, with Unknown as the zero default.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum AutomationSystemState
    {
        Unknown = 0,
        NotRunning = 1,
        Running = 2,
        Upgrading = 3,
        ScheduledForUpdate = 4,
        Starting = 5,
        Stopping = 6,
        Fault = 7
    }

}
