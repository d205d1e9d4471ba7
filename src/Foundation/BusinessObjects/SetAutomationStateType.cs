/*
 * Which automation instance kind a state change targets: controller (zero) or driver.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum SetAutomationStateType
    {
        AutomationControllerInstance = 0,
        AutomationDriverInstance = 1
    }

}
