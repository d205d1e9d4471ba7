/*
 * Names a controller instance and how many levels to load, then passes itself to a new management
 * client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class LoadAutomationControllerInstanceInput : BaseInput
{
    public AutomationControllerInstance AutomationControllerInstance { get; set; }
    /// <summary>
    /// A plain int with no range check here, so zero or negative values reach the client as set.
    /// </summary>
    public int LevelsToLoad { get; set; }

    public OutputObjects.LoadAutomationControllerInstanceOutput LoadAutomationControllerInstanceSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.LoadAutomationControllerInstance(this);
    }
}
