/*
 * Carries a collection of controller instances to stop and passes it, inside this object, to a new
 * management client, returning the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class StopAutomationControllerInstancesInput : BaseInput
{
    public AutomationControllerInstanceCollection AutomationControllerInstances { get; set; }

    public OutputObjects.StopAutomationControllerInstancesOutput StopAutomationControllerInstancesSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.StopAutomationControllerInstances(this);
    }
}
