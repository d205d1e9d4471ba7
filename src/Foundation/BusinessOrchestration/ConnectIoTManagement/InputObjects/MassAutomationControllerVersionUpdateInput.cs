/*
 * Names a source controller, a target controller and the instances to move between them, then
 * sends itself to a new management client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class MassAutomationControllerVersionUpdateInput : BaseInput
{
    public AutomationController FromAutomationController { get; set; }
    public AutomationController ToAutomationController { get; set; }
    /// <summary>
    /// Sent exactly as set; an empty or null collection is not checked here.
    /// </summary>
    public AutomationControllerInstanceCollection AutomationControllerInstancesToUpdate { get; set; }
    public OutputObjects.MassAutomationControllerVersionUpdateOutput MassAutomationControllerVersionUpdateSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.MassAutomationControllerVersionUpdate(this);
    }
}
