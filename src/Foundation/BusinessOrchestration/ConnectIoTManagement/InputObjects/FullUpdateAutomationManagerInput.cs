/*
 * Bundles an automation manager with attachments to add and remove and its update parameters, then
 * sends itself to a new management client and returns the output.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class FullUpdateAutomationManagerInput : BaseInput
{
    public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
    public EntityDocumentationCollection AttachmentsToRemove { get; set; }
    public AutomationManager AutomationManager { get; set; }
    /// <summary>
    /// Unlike the sibling full-update inputs, this parameters property is named after its type
    /// instead of FullUpdateParameters.
    /// </summary>
    public AutomationManagerFullUpdateParameters AutomationManagerFullUpdateParameters { get; set; }

    public OutputObjects.FullUpdateAutomationManagerOutput FullUpdateAutomationManagerSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.FullUpdateAutomationManager(this);
    }
}
