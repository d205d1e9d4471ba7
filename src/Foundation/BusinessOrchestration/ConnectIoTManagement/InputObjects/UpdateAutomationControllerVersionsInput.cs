/*
 * Names a controller, a change set and an approval role string for change-set items, then sends
 * itself to a new management client and returns the output.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class UpdateAutomationControllerVersionsInput : BaseInput
{
    public AutomationController AutomationController { get; set; }
    public ChangeSet ChangeSet { get; set; }
    public string ChangeSetItemApprovalRole { get; set; }

    public OutputObjects.UpdateAutomationControllerVersionsOutput UpdateAutomationControllerVersionsSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.UpdateAutomationControllerVersions(this);
    }
}
