/*
 * Names a source and a target driver definition and the controllers, each with its instances, to
 * update, then sends itself to a new management client.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class MassAutomationDriverVersionUpdateInput : BaseInput
{
    public AutomationDriverDefinition FromAutomationDriverDefinition { get; set; }
    public AutomationDriverDefinition ToAutomationDriverDefinition { get; set; }
    /// <summary>
    /// Keyed by controller, so each controller appears only once, by that type's equality, and
    /// lists all of its instances in one collection.
    /// </summary>
    public Dictionary<AutomationController, AutomationControllerInstanceCollection> AutomationControllersToUpdate { get; set; }
    public OutputObjects.MassAutomationDriverVersionUpdateOutput MassAutomationDriverVersionUpdateSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.MassAutomationDriverVersionUpdate(this);
    }
}
