/*
 * Names a controller and how many levels of its items to load, then sends itself to a new
 * management client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class LoadAutomationControllerItemsInput : BaseInput
{
    public AutomationController AutomationController { get; set; }
    /// <summary>
    /// Not checked here; any value, including zero or negative, goes to the client.
    /// </summary>
    public int LevelsToLoad { get; set; }

    public OutputObjects.LoadAutomationControllerItemsOutput LoadAutomationControllerItemsSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.LoadAutomationControllerItems(this);
    }
}
