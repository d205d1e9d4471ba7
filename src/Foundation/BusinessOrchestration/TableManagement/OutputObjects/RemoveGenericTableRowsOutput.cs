namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of RemoveGenericTableRows service
    /// </summary>
    public class RemoveGenericTableRowsOutput : BaseOutput
    {
    }
}
