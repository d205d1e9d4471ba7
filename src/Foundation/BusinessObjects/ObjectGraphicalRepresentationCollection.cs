using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of ObjectGraphicalRepresentation objects
    /// </summary>
    public class ObjectGraphicalRepresentationCollection : List<ObjectGraphicalRepresentation>
    {
    }
}
