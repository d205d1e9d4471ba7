namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
    /// Consists of quantity information (primary and secondary) and classification information (values 1-4)
    /// Should be used on currentTrackOutFlows service
	/// </summary>
    public class PredefinedQuantity
    {
        /// <summary>
        /// Gets or sets the classification value 1
        /// </summary>
        public string ClassificationValue1 { get; set; }
        /// <summary>
        /// Gets or sets the classification value 2
        /// </summary>
        public string ClassificationValue2 { get; set; }
        /// <summary>
        /// Gets or sets the classification value 3
        /// </summary>
        public string ClassificationValue3 { get; set; }
        /// <summary>
        /// Gets or sets the classification value 4
        /// </summary>
        public string ClassificationValue4 { get; set; }
        /// <summary>
        /// Gets or sets the primary quantity
        /// </summary>
        public decimal PrimaryQuantity { get; set; }
        /// <summary>
        /// Gets or sets the secondary quantity
        /// </summary>
        public decimal SecondaryQuantity { get; set; }
    }
}
