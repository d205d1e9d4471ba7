/*
 * Result of a state change, with slots for both a controller instance and a driver instance, so a
 * caller may find only one of them filled.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class SetAutomationStateOutput : BaseOutput
{
    public AutomationControllerInstance AutomationControllerInstance { get; set; }
    public AutomationDriverInstance AutomationDriverInstance { get; set; }
}
