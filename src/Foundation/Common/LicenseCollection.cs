using System.Collections.Generic;

namespace Torvonix.Foundation.Common
{
    /// <summary>
    /// Represents a collection of License.
    /// </summary>
    public class LicenseCollection : List<License>
    {
    }
}
