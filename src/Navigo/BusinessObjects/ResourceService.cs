using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ResourceService class representing a relation between a Resource and a Service.
    /// </summary>
    public class ResourceService : EntityRelation
    {
        /// <summary>
        /// Gets or sets Allows if a Resource Service record is enabled or not.
        /// </summary>
        public bool? IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets Resource.
        /// </summary>
        public Resource SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets Service.
        /// </summary>
        public Service TargetEntity { get; set; }
    }
}
