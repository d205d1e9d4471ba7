/*
 * Result of a full update of a driver definition: its attachments and the definition, plus base
 * fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class FullUpdateAutomationDriverDefinitionOutput : BaseOutput
{
    public EntityDocumentationCollection Attachments { get; set; }
    public AutomationDriverDefinition AutomationDriverDefinition { get; set; }
}
