namespace Torvonix.Navigo.BusinessObjects
{
    //Represents a loss reason within Rework Quantities
    #region LossReasonClassification
    /// <summary>
    /// A Loss Reason Within Rework Quantities
	/// It is used to complement a decomposition
    /// </summary>
    public class LossReasonClassification
    {
        /// <summary>
        /// Gets the classification value 1
        /// </summary>
        public string LossClassificationValue1 { get; set; }
        /// <summary>
        /// Gets the classification value 2
        /// </summary>
        public string LossClassificationValue2 { get; set; }
        /// <summary>
        /// Gets the classification value 3
        /// </summary>
        public string LossClassificationValue3 { get; set; }
        /// <summary>
        /// Gets the classification value 4
        /// </summary>
        public string LossClassificationValue4 { get; set; }

        /// <summary>
        /// Gets the classification name 1
        /// </summary>
        public string LossClassificationName1 { get; set; }
        /// <summary>
        /// Gets the classification name 2
        /// </summary>
        public string LossClassificationName2 { get; set; }
        /// <summary>
        /// Gets the classification name 3
        /// </summary>
        public string LossClassificationName3 { get; set; }
        /// <summary>
        /// Gets the classification name 4
        /// </summary>
        public string LossClassificationName4 { get; set; }
    }
    #endregion
}
