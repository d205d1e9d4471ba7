namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Resource Hierarchy Position.
    /// </summary>
    public class ResourceHierarchyPosition
    {
        /// <summary>
        /// The depth
        /// </summary>
        public int DepthLevel { get; set; }

        /// <summary>
        /// The parent
        /// </summary>
        public Resource ParentResource { get; set; }

        /// <summary>
        /// The children
        /// </summary>
        public Resource ChildResource { get; set; }
    }
}
