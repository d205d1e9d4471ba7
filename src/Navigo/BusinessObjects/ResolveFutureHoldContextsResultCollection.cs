using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="ResolveFutureHoldContextsResult"/>
    /// </summary>
    public class ResolveFutureHoldContextsResultCollection : List<ResolveFutureHoldContextsResult>
    {
    }
}
