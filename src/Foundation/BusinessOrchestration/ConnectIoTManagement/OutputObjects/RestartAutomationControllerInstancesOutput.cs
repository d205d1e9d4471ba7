/*
 * Result of restarting controller instances, holding an instance collection plus the base message
 * fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class RestartAutomationControllerInstancesOutput : BaseOutput
{
    public AutomationControllerInstanceCollection AutomationControllerInstances { get; set; }
}
