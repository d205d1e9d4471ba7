using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceArgumentObject
{
    /// <summary>
    /// Output whose results are kept by name: each property of a derived output reads and writes
    /// its value under its own key.
    /// </summary>
    public class OutputObject : Dictionary<string, object>
    {
    }
}
