/*
 * Result of a full update of a manager: its attachments and the manager, plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class FullUpdateAutomationManagerOutput : BaseOutput
{
    public EntityDocumentationCollection Attachments { get; set; }
    public AutomationManager AutomationManager { get; set; }
}
