using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of currentEntityState objects
    /// </summary>
    public class CurrentEntityStateCollection : List<CurrentEntityState>
    {
    }
}
