using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Container Resource class.
    /// </summary>
    public class ContainerResource : EntityRelation
    {
        /// <summary>
        /// Gets or sets position.
        /// </summary>
        public int? Position { get; set; }

        /// <summary>
        /// Gets or sets Container.
        /// </summary>
        public Container SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets Resource.
        /// </summary>
        public Resource TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets position Name.
        /// </summary>
        public string PositionName { get; set; }
    }
}
