using System.Collections.Generic;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Represents a collection of Action.
    /// </summary>
    public class ActionCollection : List<Action>
    {
    }
}
