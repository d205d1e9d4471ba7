/*
 * Result of a full update of a controller instance: the instance and its attachments, plus base
 * fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class FullUpdateAutomationControllerInstanceOutput : BaseOutput
{
    public AutomationControllerInstance AutomationControllerInstance { get; set; }
    public EntityDocumentationCollection Attachments { get; set; }
}
