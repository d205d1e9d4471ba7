/*
 * Returns the single widget property produced by a property update.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class UpdateWidgetPropertyOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.WidgetProperty Property { get; set; }
    }
}
