namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Information on one transaction carried in the Transactions list of AutomaticAssembleMaterialInput
    /// </summary>
    public class TransactionInformation
    {
    }
}
