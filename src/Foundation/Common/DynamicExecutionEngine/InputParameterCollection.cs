using System.Collections.Generic;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Represents a collection of InputParameter.
    /// </summary>
    public class InputParameterCollection : List<InputParameter>
    {
    }
}
