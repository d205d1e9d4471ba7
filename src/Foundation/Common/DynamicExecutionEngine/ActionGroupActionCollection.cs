using System.Collections.Generic;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Represents a collection of ActionGroupAction.
    /// </summary>
    public class ActionGroupActionCollection : List<ActionGroupAction>
    {
    }
}
