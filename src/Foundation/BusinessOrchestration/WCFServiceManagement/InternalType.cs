namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement
{
    /// <summary>
    /// Carries a type name and whether the type is an interface, as listed in
    /// GetExportedTypesForAssemblyOutput.
    /// </summary>
    public class InternalType
    {
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///  Gets or Sets IsInterface
        /// </summary>
        public bool IsInterface { get; set; }
    }
}
