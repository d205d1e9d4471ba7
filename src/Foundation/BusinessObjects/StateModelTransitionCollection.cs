using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of StateModelTransition objects
    /// </summary>
    public class StateModelTransitionCollection : List<StateModelTransition>
    {
    }
}
