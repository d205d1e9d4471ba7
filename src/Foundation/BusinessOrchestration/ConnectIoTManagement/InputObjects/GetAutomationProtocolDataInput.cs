/*
 * Names a package and a package version, then sends itself to a new management client to get
 * protocol data, returning the client's output.
 */
namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class GetAutomationProtocolDataInput : BaseInput
{
    public string Package { get; set; }
    public string PackageVersion { get; set; }

    public Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects.GetAutomationProtocolDataOutput GetAutomationProtocolDataSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();
        return lightweightObject.GetAutomationProtocolData(this);
    }
}
