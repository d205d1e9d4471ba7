namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the material eligible for split by product
    /// </summary>
    public class MaterialEligibleForSplitByProduct
    {
        #region Properties

        /// <summary>
        /// The value that indicates whether this is eligible
        /// </summary>
        public bool IsEligible { get; set; }

        /// <summary>
        /// Gets or sets the material id
        /// </summary>
        public long MaterialId { get; set; }

        #endregion
    }
}
