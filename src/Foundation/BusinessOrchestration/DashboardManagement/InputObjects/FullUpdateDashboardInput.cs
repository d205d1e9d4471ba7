/*
 * Gathers every change to one dashboard in a single request: widget placements, nested dashboard
 * links, dashboard properties and subscribed properties, each split into added, removed and, where
 * present, updated sets. Updated widgets and updated nested dashboards are per-item input objects
 * rather than flat collections, so each can carry its own property additions, updates and
 * removals. The whole object is submitted in one call through the dashboard management client,
 * which returns the resulting dashboard.
 */
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class FullUpdateDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardWidgetCollection AddedWidgets { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardWidgetCollection RemovedWidgets { get; set; }
        /// <summary>
        /// Each entry pairs a placed widget with its own property changes, so property edits are
        /// scoped to that placement.
        /// </summary>
        public Collection<FullUpdateDashboardWidgetInput> UpdatedWidgets { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardDashboardCollection AddedDashboards { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardDashboardCollection RemovedDashboards { get; set; }
        /// <summary>
        /// Each entry pairs a nested dashboard link with its own added, updated and removed
        /// properties.
        /// </summary>
        public Collection<FullUpdateDashboardDashboardInput> UpdatedDashboards { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection AddedProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection RemovedProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection UpdatedProperties { get; set; }
        /// <summary>
        /// The subscribed dashboard and widget property sets have only add and remove lists; there
        /// is no update list for them.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.SubscribedDashboardPropertyCollection AddedSubcribedDashboardProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.SubscribedDashboardPropertyCollection RemovedSubcribedDashboardProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.SubscribedWidgetPropertyCollection AddedSubcribedWidgetProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.SubscribedWidgetPropertyCollection RemovedSubcribedWidgetProperties { get; set; }
    
        /// <summary>
        /// Sends all the change sets in this one call; the split into separate operations happens
        /// behind the client.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.FullUpdateDashboardOutput FullUpdateDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.FullUpdateDashboard(this);
        }
    }
}
