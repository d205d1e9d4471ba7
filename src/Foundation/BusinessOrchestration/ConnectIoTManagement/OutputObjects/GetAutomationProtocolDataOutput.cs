/*
 * Result of a protocol data request, holding the protocol plus the base message fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class GetAutomationProtocolDataOutput : BaseOutput
{
    public AutomationProtocol AutomationProtocol { get; set; }
}
