using System.Collections.Generic;

namespace Torvonix.Foundation.Configuration
{
    /// <summary>
    /// Defines an Config Collection
    /// </summary>
    public class ConfigCollection : List<Config>
    {
    }
}
