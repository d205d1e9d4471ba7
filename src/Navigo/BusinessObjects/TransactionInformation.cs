namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Information on one transaction, sent in the list of transactions of an automatic assemble
    /// of materials.
    /// </summary>
    public class TransactionInformation
    {
    }
}
