using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Resource Hierarchy.
    /// </summary>
    public class ResourceHierarchy : System.Collections.Generic.List<ResourceHierarchyPosition>
    {
        /// <summary>
        /// Resource that we get bondaries
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// To get childrens
        /// </summary>
        public Nullable<Boolean> Direction { get; set; }

        /// <summary>
        /// The depth
        /// </summary>
        public Int16 Depth { get; set; }
    }
}
