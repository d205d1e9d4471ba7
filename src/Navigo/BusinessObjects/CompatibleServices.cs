using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the CompatibleServices entity relation.
    /// </summary>
    public class CompatibleService : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Service SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Service TargetEntity { get; set; }
    }

    /// <summary>
    /// Represents a collection of CompatibleServices objects.
    /// </summary>
    public class CompatibleServiceCollection : System.Collections.Generic.List<CompatibleService>
    {
    }
}
