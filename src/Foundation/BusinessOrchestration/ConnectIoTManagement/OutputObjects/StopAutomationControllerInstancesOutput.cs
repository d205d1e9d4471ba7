/*
 * Result of stopping controller instances, holding an instance collection plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class StopAutomationControllerInstancesOutput : BaseOutput
{
    public AutomationControllerInstanceCollection AutomationControllerInstances { get; set; }
}
