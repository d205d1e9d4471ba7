using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///  Collection of Relation objects, ordered by relation name
    /// </summary>
    public class TorvonixEntityRelationCollection : Dictionary<string, EntityRelationCollection>
    {

    }
}
