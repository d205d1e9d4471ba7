namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of InsertOrUpdateGenericTableRows service
    /// </summary>
    public class InsertOrUpdateGenericTableRowsOutput : BaseOutput
    {
    }
}
