using System.Linq;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Hold the InputSubMaterial to be used as input in futureActionSplit service
    /// </summary>
    public class FutureActionSplitInputSubMaterial
    {
        /// <summary>
        /// Gets or sets subMaterial, the material to split in the future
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
