/*
 * Result of loading a driver definition's items, holding the definition plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class LoadAutomationDriverDefinitionItemsOutput : BaseOutput
{
    public AutomationDriverDefinition AutomationDriverDefinition { get; set; }
}
