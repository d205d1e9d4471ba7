using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the material product
    /// </summary>
    public class MaterialProduct
    {
        #region Properties

        /// <summary>
        /// true if the product is main product otherwise, false
        /// </summary>
        public bool IsMainProduct { get; set; }

        /// <summary>
        /// Gets or sets the product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets the primary quantity
        /// </summary>
        public decimal PrimaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets the secondary quantity
        /// </summary>
        public decimal SecondaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets the materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the material elegible for split by product
        /// </summary>
        public MaterialEligibleForSplitByProductCollection MaterialElegibleForSplitByProduct { get; set; }

        #endregion
    }
}
