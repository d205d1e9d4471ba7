/*
 * Names a source protocol, a target protocol and the mass-update parameters, then sends itself to
 * a new management client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class MassProtocolVersionUpdateInput : BaseInput
{
    public AutomationProtocol FromAutomationProtocol { get; set; }
    public AutomationProtocol ToAutomationProtocol { get; set; }
    public AutomationProtocolMassUpdateParameters AutomationProtocolMassUpdateParameters { get; set; }

    /// <summary>
    /// A new client is made on each call; this object is forwarded whole.
    /// </summary>
    public OutputObjects.MassProtocolVersionUpdateOutput MassProtocolVersionUpdateSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.MassProtocolVersionUpdate(this);
    }
}
