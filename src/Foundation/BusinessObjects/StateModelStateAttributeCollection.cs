using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of StateModelStateAttribute objects
    /// </summary>
    public class StateModelStateAttributeCollection : List<StateModelStateAttribute>
    {
    }
}
