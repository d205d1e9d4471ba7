/*
 * Result of a full-structure request, holding one data set plus base fields.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.OutputObjects;

public class GetFullAutomationStructureOutput : BaseOutput
{
    public NgpDataSet NgpDataSet { get; set; }
}
