/*
 * Describes one widget placement inside a full dashboard update, with separate property
 * collections to add, update and remove; it has no call of its own and is carried in the
 * UpdatedWidgets list of FullUpdateDashboardInput.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class FullUpdateDashboardWidgetInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.DashboardWidget DashboardWidget { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection AddedDashboardWidgetProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection UpdatedDashboardWidgetProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection RemovedDashboardWidgetProperties { get; set; }
    }
}
