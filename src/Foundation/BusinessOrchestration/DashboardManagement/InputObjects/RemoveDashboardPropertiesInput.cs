/*
 * Pairs a dashboard with the dashboard properties to remove from it, and sends both through the
 * dashboard management client in one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveDashboardPropertiesInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection Properties { get; set; }
    
        /// <summary>
        /// A fresh client is built per call; the output, holding the dashboard, is returned
        /// unchanged.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveDashboardPropertiesOutput RemoveDashboardPropertiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveDashboardProperties(this);
        }
    }
}
