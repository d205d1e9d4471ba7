/*
 * Result of a controller version update, holding the controller plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class UpdateAutomationControllerVersionsOutput : BaseOutput
{
    public AutomationController AutomationController { get; set; }
}
