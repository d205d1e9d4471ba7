using System.Collections.Generic;

namespace Torvonix.Foundation.Erp
{
    /// <summary>
    /// Represents an collection of ErpTrigger.
    /// </summary>
    public class ErpTriggerCollection : List<ErpTrigger>
    {
    }
}
