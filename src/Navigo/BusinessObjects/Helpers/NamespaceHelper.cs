namespace Torvonix.Navigo.BusinessObjects.Helpers
{
    /// <summary>
    /// Holds the data contract namespaces that the business objects name in their
    /// <c>DataContract</c> attributes.
    /// </summary>
    public static class NamespaceHelper
    {
        /// <summary>
        /// Data contract namespace of the objects of Torvonix.Navigo.BusinessObjects.
        /// </summary>
        public const string Torvonix_Navigo_BusinessObjects = "http://schemas.datacontract.org/2004/07/Torvonix.Navigo.BusinessObjects";
    }
}
