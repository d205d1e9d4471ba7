/*
 * Holds four separate filter collections for managers, controllers, controller instances and
 * driver instances, and sends all four together in one call to a new management client.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class GetFullAutomationStructureInput : BaseInput
{
    public FilterCollection ManagerFilters { get; set; }
    public FilterCollection ControllerFilters { get; set; }
    public FilterCollection ControllerInstanceFilters { get; set; }
    public FilterCollection DriverInstanceFilters { get; set; }

    /// <summary>
    /// Returns the client's result directly; no filter is checked or merged here.
    /// </summary>
    public OutputObjects.GetFullAutomationStructureOutput GetFullAutomationStructureSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.GetFullAutomationStructure(this);
    }
}
