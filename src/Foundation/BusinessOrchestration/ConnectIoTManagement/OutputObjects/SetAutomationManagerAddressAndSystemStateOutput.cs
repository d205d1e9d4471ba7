/*
 * Result of setting manager addresses and system states, holding a manager collection plus base
 * fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class SetAutomationManagerAddressAndSystemStateOutput : BaseOutput
{
    public AutomationManagerCollection AutomationManagerCollection { get; set; }
}
