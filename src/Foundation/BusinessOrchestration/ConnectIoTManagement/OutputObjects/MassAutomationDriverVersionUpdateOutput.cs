/*
 * Result of a mass driver version update, holding a driver definition plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class MassAutomationDriverVersionUpdateOutput : BaseOutput
{
    public AutomationDriverDefinition AutomationDriverDefinition { get; set; }
}
