/*
 * Carries a collection of automation managers and sends itself to a new management client to set
 * their address and system state, returning the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class SetAutomationManagerAddressAndSystemStateInput : BaseInput
{
    public AutomationManagerCollection AutomationManagerCollection { get; set; }

    public OutputObjects.SetAutomationManagerAddressAndSystemStateOutput SetAutomationManagerAddressAndSystemStateSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.SetAutomationManagerAddressAndSystemState(this);
    }
}
