/*
 * Carries a collection of controller instances to restart and passes it, inside this object, to a
 * new management client, returning the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class RestartAutomationControllerInstancesInput : BaseInput
{
    public AutomationControllerInstanceCollection AutomationControllerInstances { get; set; }

    public OutputObjects.RestartAutomationControllerInstancesOutput RestartAutomationControllerInstancesSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.RestartAutomationControllerInstances(this);
    }
}
