using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject
{
    /// <summary>
    /// Input whose arguments are kept by name: each property of a derived input reads and writes
    /// its value under its own key.
    /// </summary>
    public class InputObject : Dictionary<string, object>
    {
    }
}
