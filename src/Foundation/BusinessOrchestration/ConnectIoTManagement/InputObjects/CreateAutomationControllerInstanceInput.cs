/*
 * Carries a controller instance and its driver instances, then sends itself to a newly created
 * management client and returns that client's output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class CreateAutomationControllerInstanceInput : BaseInput
{
    public AutomationControllerInstance AutomationControllerInstance { get; set; }
    public AutomationDriverInstanceCollection AutomationDriverInstanceCollection { get; set; }
    /// <summary>
    /// A new client is built on every call and receives this object itself, so both properties must
    /// be set before calling.
    /// </summary>
    public OutputObjects.CreateAutomationControllerInstanceOutput CreateAutomationControllerInstanceSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.CreateAutomationControllerInstance(this);
    }
}
