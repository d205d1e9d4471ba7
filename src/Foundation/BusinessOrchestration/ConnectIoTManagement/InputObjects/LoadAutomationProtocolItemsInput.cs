/*
 * Names a protocol and a level count for loading its items, then sends itself to a new management
 * client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class LoadAutomationProtocolItemsInput : BaseInput
{
    public AutomationProtocol AutomationProtocol { get; set; }
    /// <summary>
    /// No range check is made here, so whatever value is set is forwarded unchanged.
    /// </summary>
    public int LevelsToLoad { get; set; }

    public Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects.LoadAutomationProtocolItemsOutput LoadAutomationProtocolItemsSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.LoadAutomationProtocolItems(this);
    }
}
