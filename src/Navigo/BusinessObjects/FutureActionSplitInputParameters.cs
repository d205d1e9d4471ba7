namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the input parameters for future action split service
    /// </summary>
    public class FutureActionSplitInputParameters
    {
        /// <summary>
        /// Gets or sets the name of the sub-product that will be created by the split
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the sub-product primary quantity
        /// </summary>
        public decimal PrimaryQuantity { get; set; }
        /// <summary>
        /// Gets or sets the sub-product secondary quantity
        /// </summary>
        public decimal? SecondaryQuantity { get; set; }
        /// <summary>
        /// Gets or sets the container in which the sub-product will be associated to
        /// </summary>
        public MaterialContainer Container { get; set; }
        /// <summary>
        /// Gets or sets the quantities of the sub materials list
        /// </summary>
        public FutureActionSplitInputSubMaterialCollection SubMaterials { get; set; }
    }
}
