/*
 * Bundles a driver definition, its attachments to add and remove, and its full-update parameters,
 * then passes itself to a new management client and returns the output.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;

public class FullUpdateAutomationDriverDefinitionInput : BaseInput
{
    public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
    public EntityDocumentationCollection AttachmentsToRemove { get; set; }
    public AutomationDriverDefinition AutomationDriverDefinition { get; set; }
    public AutomationDriverDefinitionFullUpdateParameters FullUpdateParameters { get; set; }

    /// <summary>
    /// The method only builds a client and forwards this object, so any defaults or checks must
    /// happen before the call.
    /// </summary>
    public OutputObjects.FullUpdateAutomationDriverDefinitionOutput FullUpdateAutomationDriverDefinitionSync()
    {
        Proxy.LightweightBusinessObjects.ConnectIoTManagementClient lightweightObject = new Proxy.LightweightBusinessObjects.ConnectIoTManagementClient();

        return lightweightObject.FullUpdateAutomationDriverDefinition(this);
    }
}
