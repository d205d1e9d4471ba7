/*
 * Bundles a protocol, its attachments to add and remove, and its full-update parameters, then
 * hands itself to a new management client and returns the output.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class FullUpdateAutomationProtocolInput : BaseInput
{
    public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
    public EntityDocumentationCollection AttachmentsToRemove { get; set; }
    public AutomationProtocol AutomationProtocol { get; set; }
    public AutomationProtocolFullUpdateParameters FullUpdateParameters { get; set; }

    /// <summary>
    /// A new client is made on every call, and this whole object goes to it unchanged.
    /// </summary>
    public OutputObjects.FullUpdateAutomationProtocolOutput FullUpdateAutomationProtocolSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.FullUpdateAutomationProtocol(this);
    }
}
