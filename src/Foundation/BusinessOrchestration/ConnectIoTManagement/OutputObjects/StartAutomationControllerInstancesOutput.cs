/*
 * Result of starting controller instances, holding an instance collection plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class StartAutomationControllerInstancesOutput : BaseOutput
{
    public AutomationControllerInstanceCollection AutomationControllerInstances { get; set; }
}
