/*
 * Holds a single widget property to update; it declares no call of its own.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class UpdateWidgetPropertyInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.WidgetProperty Property { get; set; }
    }
}
