namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary> 
    /// Future Action Split Data(named FutureActionSplitData)
    /// </summary>
    public class FutureActionSplitData
    {
        /// <summary>
        /// Gets or sets ChildMaterials
        /// </summary>
        public FutureActionSplitInputParametersCollection ChildMaterials { get; set; }
        /// <summary>
        /// Gets or sets TerminateOnZeroQuantity
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }
        /// <summary>
        /// Gets or sets ToCopyFutureHolds
        /// </summary>
        public bool ToCopyFutureHolds { get; set; }
    }
}
