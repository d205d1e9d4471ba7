/*
 * Carries one widget to create and submits it through a newly built dashboard management client in
 * one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class CreateWidgetInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    
        /// <summary>
        /// The client's output comes back as is; exceptions are not caught here.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.CreateWidgetOutput CreateWidgetSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.CreateWidget(this);
        }
    }
}
