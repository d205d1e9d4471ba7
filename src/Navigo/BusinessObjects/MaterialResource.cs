using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material Resource class.
    /// </summary>
    public class MaterialResource : EntityRelation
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
        /// Gets or sets Resource.
        /// </summary>
        public Resource TargetEntity { get; set; }
        /// <summary>
        /// Gets or sets position Name.
        /// Optional alpha-numeric name for the container's location on the resource.
        /// </summary>
        public string PositionName { get; set; }
    }
}
