/*
 * Result of a mass protocol version update, holding a protocol plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class MassProtocolVersionUpdateOutput : BaseOutput
{
    public AutomationProtocol AutomationProtocol { get; set; }
}
