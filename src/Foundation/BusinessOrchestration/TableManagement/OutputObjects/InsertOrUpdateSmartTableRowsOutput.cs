namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of InsertOrUpdateSmartTableRows service
    /// </summary>
    public class InsertOrUpdateSmartTableRowsOutput : BaseOutput
    {
    }
}
