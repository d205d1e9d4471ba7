/*
 * Pairs a dashboard with property records to add to it, and sends the whole object in one blocking
 * call through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class AddDashboardPropertiesInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection Properties { get; set; }
    
        /// <summary>
        /// Each call builds its own client; the output is returned without inspection, so errors
        /// must be read from it by the caller.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.AddDashboardPropertiesOuput AddDashboardPropertiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.AddDashboardProperties(this);
        }
    }
}
