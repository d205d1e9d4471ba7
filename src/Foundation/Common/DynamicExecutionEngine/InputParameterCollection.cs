using System.Collections.Generic;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Represents an collection of InputParameter.
    /// </summary>
    public class InputParameterCollection : List<InputParameter>
    {
    }
}
