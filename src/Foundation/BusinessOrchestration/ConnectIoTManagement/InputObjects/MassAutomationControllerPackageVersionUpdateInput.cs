/*
 * Names a source and a target package and the controllers, each with its instances, to move
 * between them, then sends itself to a new management client.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class MassAutomationControllerPackageVersionUpdateInput : BaseInput
{
    public string FromPackage { get; set; }
    public string ToPackage { get; set; }

    /// <summary>
    /// As a dictionary key, each controller can appear only once, judged by that type's equality,
    /// so all its instances go into a single collection.
    /// </summary>
    public Dictionary<AutomationController, AutomationControllerInstanceCollection> AutomationControllersToMassUpdate { get; set; }

    public OutputObjects.MassAutomationControllerPackageVersionUpdateOutput MassAutomationControllerPackageVersionUpdateSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.MassAutomationControllerPackageVersionUpdate(this);
    }
}
