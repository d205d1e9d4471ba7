/*
 * Carries one dashboard to create and sends it through a newly built dashboard management client
 * in one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class CreateDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    
        /// <summary>
        /// Returns the client's output directly, without inspecting it first.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.CreateDashboardOutput CreateDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.CreateDashboard(this);
        }
    }
}
