/*
 * Result of a mass package version update, holding a collection of controllers plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class MassAutomationControllerPackageVersionUpdateOutput : BaseOutput
{
    public AutomationControllerCollection AutomationControllerCollection { get; set; }
}
