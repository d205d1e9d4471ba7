/*
 * Result of a full update of a protocol: its attachments and the protocol, plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class FullUpdateAutomationProtocolOutput : BaseOutput
{
    public EntityDocumentationCollection Attachments { get; set; }
    public AutomationProtocol AutomationProtocol { get; set; }
}
