namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a Container Hierarchy Position
    /// </summary>
    public class ContainerHierarchyPosition
    {
        /// <summary>
        /// Gets or sets defpth level
        /// </summary>
        public int DepthLevel { get; set; }
        /// <summary>
        /// Gets or sets parent container
        /// </summary>
        public Container ParentContainer { get; set; }
        /// <summary>
        /// Gets or sets destination container
        /// </summary>
        public Container ChildContainer { get; set; }
    }
}
