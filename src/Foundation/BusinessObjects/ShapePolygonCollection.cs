using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of ShapePolygon objects
    /// </summary>
    public class ShapePolygonCollection : List<ShapePolygon>
    {
    }
}
