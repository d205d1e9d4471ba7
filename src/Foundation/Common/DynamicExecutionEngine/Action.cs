using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Common.DynamicExecutionEngine
{
    /// <summary>
    /// Dynamic execution engine action: code the host compiles and runs at its execution points.
    /// </summary>
    public class Action : CoreBase
    {
    }
}
