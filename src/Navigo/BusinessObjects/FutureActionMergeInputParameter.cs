namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material is the material used in the mergefuture service as input
    /// </summary>
    public class FutureActionMergeInputParameter
    {
        /// <summary>
        /// Gets or sets subMaterial, the material to merge in the future
        /// </summary>
        public Material SubMaterial { get; set; }
        /// <summary>
        /// Gets or sets the material that will have the container
        /// </summary>
        public MaterialContainer MaterialContainer { get; set; }
        /// <summary>
        /// Gets or sets the necessity to disassociate the material from its container
        /// </summary>
        public bool IsToDisassociate { get; set; }
    }
}
