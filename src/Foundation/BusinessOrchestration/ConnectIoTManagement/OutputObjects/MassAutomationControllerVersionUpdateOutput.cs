/*
 * Result of a mass controller version update; its one property, FromAutomationProtocol, holds an
 * AutomationController.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class MassAutomationControllerVersionUpdateOutput : BaseOutput
{
    public AutomationController FromAutomationProtocol { get; set; }
}
