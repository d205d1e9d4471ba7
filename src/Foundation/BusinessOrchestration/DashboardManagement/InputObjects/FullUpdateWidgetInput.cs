/*
 * Collects every change to one widget in a single request: actions and properties, each split into
 * sets to add, remove and update. The widget itself travels alongside them, and the whole object
 * is sent in one blocking call through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class FullUpdateWidgetInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
        /// <summary>
        /// The three action sets are independent collections; this class does not check that an
        /// action appears in only one of them.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection ActionsToAdd { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection ActionsToRemove { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection ActionsToUpdate { get; set; }
        /// <summary>
        /// Property sets follow the same add, remove and update split as the actions above.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection PropertiesToAdd { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection PropertiesToRemove { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection PropertiesToUpdate { get; set; }
    
        /// <summary>
        /// Builds a new client per call and returns its output, which holds the widget, without
        /// checking it.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.FullUpdateWidgetOutput FullUpdateWidgetSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.FullUpdateWidget(this);
        }
    }
}
