using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of NameGenerator objects
    /// </summary>
    public class NameGeneratorCollection : List<NameGenerator>
    {
    }
}
