using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Container Material class, holds information about containers related to a material.
    /// </summary>
    public class MaterialContainer : EntityRelation
    {
        /// <summary>
        /// Gets or sets position.
        /// </summary>
        public int? Position { get; set; }
        /// <summary>
        /// Gets or sets Material.
        /// </summary>
        public Material SourceEntity { get; set; }
        /// <summary>
        /// Gets or sets Container.
        /// </summary>
        public Container TargetEntity { get; set; }
    }
}
