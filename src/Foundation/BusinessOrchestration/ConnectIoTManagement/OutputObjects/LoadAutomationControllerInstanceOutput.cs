/*
 * Result of loading a controller instance; the property named AutomationController holds an
 * AutomationControllerInstance.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class LoadAutomationControllerInstanceOutput : BaseOutput
{
    public AutomationControllerInstance AutomationController { get; set; }
}
