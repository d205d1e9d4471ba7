using System.Collections.Generic;

namespace Torvonix.Foundation.Erp
{
    /// <summary>
    /// Represents an collection of ErpFunction.
    /// </summary>
    public class ErpFunctionCollection : List<ErpFunction>
    {
    }
}
