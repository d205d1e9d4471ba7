using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing an ShapePolygon object
    /// </summary>
    public class ShapePolygon : CoreBase
    {
        /// <summary>
        /// PointCollection property
        /// </summary>
        public LocationCollection PointCollection
        {
            // The points are held in LocationCollection order. Nothing here checks for a minimum
            // point count or closure.
            get;
            set;
        }
    }
}
