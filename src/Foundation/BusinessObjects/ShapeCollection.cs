using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of Shape objects
    /// </summary>
    public class ShapeCollection : List<Shape>
    {
    }
}
