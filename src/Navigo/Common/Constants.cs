namespace Torvonix.Navigo.Common
{
    /// <summary>
    /// Constants shared by the Navigo business objects.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Data contract namespace that the business object collections name in their
        /// <c>CollectionDataContract</c> attributes.
        /// </summary>
        public const string TorvonixSchema = "http://schemas.datacontract.org/2004/07/Torvonix.Navigo.BusinessObjects";
    }
}
