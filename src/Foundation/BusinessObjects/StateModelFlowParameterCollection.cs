using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of StateModelFlowParameter.
    /// </summary>
    public class StateModelFlowParameterCollection : List<StateModelFlowParameter>
    {
    }
}
