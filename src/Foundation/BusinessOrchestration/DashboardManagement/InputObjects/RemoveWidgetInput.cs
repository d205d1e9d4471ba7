/*
 * Carries one widget to remove and submits it through a newly built dashboard management client in
 * one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveWidgetInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    
        /// <summary>
        /// The matching output type declares no fields, so only base output data returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveWidgetOutput RemoveWidgetSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveWidget(this);
        }
    }
}
