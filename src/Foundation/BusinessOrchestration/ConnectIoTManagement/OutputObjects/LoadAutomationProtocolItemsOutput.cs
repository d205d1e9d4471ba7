/*
 * Result of loading a protocol's items, holding the protocol plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class LoadAutomationProtocolItemsOutput : BaseOutput
{
    public AutomationProtocol AutomationProtocol { get; set; }
}
