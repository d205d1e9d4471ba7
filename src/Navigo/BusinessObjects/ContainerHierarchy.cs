using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// A collection that represents Container Hierarchy
    /// </summary>
    public class ContainerHierarchy : List<ContainerHierarchyPosition>
    {
        /// <summary>
        /// Gets or sets Container
        /// </summary>
        public Container Container { get; set; }
        /// <summary>
        /// Gets or sets direction
        /// </summary>
        public bool? Direction { get; set; }
        /// <summary>
        /// Gets or sets depth
        /// </summary>
        public short Depth { get; set; }
    }
}
