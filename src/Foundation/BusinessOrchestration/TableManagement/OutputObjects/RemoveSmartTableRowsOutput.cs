namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of RemoveSmartTableRows service
    /// </summary>
    public class RemoveSmartTableRowsOutput : BaseOutput
    {
    }
}
