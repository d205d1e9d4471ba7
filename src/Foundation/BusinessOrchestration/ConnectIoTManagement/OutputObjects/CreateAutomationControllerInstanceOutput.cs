/*
 * Result of creating a controller instance: the base message fields plus the instance.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class CreateAutomationControllerInstanceOutput : BaseOutput
{
    public AutomationControllerInstance AutomationControllerInstance { get; set; }
}
