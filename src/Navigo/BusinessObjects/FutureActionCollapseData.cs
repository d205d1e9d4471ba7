namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Used as input parameter of CollapseFuture service
    /// Contains sub-materials and "is special" information
    /// </summary>
    public class FutureActionCollapseData
    {
        /// <summary>
        /// Gets or sets Sub Materials
        /// </summary>
        public MaterialCollection SubMaterials { get; set; }
        /// <summary>
        /// Gets or sets IsSpecial
        /// </summary>
        public bool IsSpecial { get; set; }
    }
}
