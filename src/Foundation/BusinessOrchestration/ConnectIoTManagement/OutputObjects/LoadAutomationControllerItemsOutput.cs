/*
 * Result of loading a controller's items, holding the controller plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class LoadAutomationControllerItemsOutput : BaseOutput
{
    public AutomationController AutomationController { get; set; }
}
