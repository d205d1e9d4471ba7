using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of EntityDocumentation objects
    /// </summary>
    public class EntityDocumentationCollection : List<EntityDocumentation>
    {
    }
}
