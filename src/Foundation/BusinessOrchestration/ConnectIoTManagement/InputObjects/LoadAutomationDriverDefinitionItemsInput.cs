/*
 * Names a driver definition and a level count for its items, then sends itself to a new management
 * client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class LoadAutomationDriverDefinitionItemsInput : BaseInput
{
    public AutomationDriverDefinition AutomationDriverDefinition { get; set; }
    /// <summary>
    /// Not validated here; zero or negative values go to the client as they are.
    /// </summary>
    public int LevelsToLoad { get; set; }
    public OutputObjects.LoadAutomationDriverDefinitionItemsOutput LoadAutomationDriverDefinitionItemsSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.LoadAutomationDriverDefinitionItems(this);
    }
}
