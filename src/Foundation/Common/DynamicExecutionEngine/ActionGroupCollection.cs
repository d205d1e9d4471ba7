using System.Collections.Generic;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Represents a collection of ActionGroup.
    /// </summary>
    public class ActionGroupCollection : List<ActionGroup>
    {
    }
}
