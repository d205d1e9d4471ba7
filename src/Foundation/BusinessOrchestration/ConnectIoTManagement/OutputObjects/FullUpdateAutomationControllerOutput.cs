/*
 * Result of a full update of a controller: its attachments and the controller, plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class FullUpdateAutomationControllerOutput : BaseOutput
{
    public EntityDocumentationCollection Attachments { get; set; }
    public AutomationController AutomationController { get; set; }
}
