using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of StateModelState objects
    /// </summary>
    public class StateModelStateCollection : List<StateModelState>
    {
    }
}
