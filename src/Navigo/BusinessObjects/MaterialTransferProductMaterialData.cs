namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the material transfer product material data
    /// </summary>
    public class MaterialTransferProductMaterialData
    {
        #region Properties

        /// <summary>
        /// Gets or sets the product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets the material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the quantity
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the value that indicates whether is discrete
        /// </summary>
        public bool? IsDiscrete { get; set; }

        /// <summary>
        /// Gets or sets the units
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Gets or sets the bom units
        /// </summary>
        public string BOMUnits { get; set; }

        #endregion
    }
}
