using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Named group of dynamic execution engine actions, run together at one execution point.
    /// </summary>
    public class ActionGroup : CoreBase
    {
    }
}
