using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an Shape object
    /// </summary>
    public class Shape : CoreBase
    {
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            // Nothing here enforces uniqueness.
            get;
            set;
        }
        /// <summary>
        /// Description property
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Polygons property
        /// </summary>
        public ShapePolygonCollection Polygons
        {
            // A shape may hold several polygons. The list may be null or empty.
            get;
            set;
        }
        /// <summary>
        /// IsInternal property
        /// </summary>
        public bool IsInternal
        {
            // Defaults to false.
            get;
            set;
        }
    }
}
