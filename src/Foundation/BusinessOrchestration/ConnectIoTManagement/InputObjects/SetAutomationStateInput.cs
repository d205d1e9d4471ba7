/*
 * Names an entity by id and by a type selector, with optional system and communication states,
 * then sends itself to a new management client.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class SetAutomationStateInput : BaseInput
{
    public long Id { get; set; }
    public SetAutomationStateType Type { get; set; }
    /// <summary>
    /// Both states are nullable, so either one can be left unset for a call.
    /// </summary>
    public AutomationSystemState? SystemState { get; set; }
    public AutomationCommunicationState? CommunicationState { get; set; }

    public OutputObjects.SetAutomationStateOutput SetAutomationStateSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.SetAutomationState(this);
    }
}
