using System.Collections.Generic;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Represents a collection of ServiceFoundation.
    /// </summary>
    public class ServiceFoundationCollection : List<ServiceFoundation>
    {
    }
}
