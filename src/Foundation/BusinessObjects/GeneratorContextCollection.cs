using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of GeneratorContext objects
    /// </summary>
    public class GeneratorContextCollection : List<GeneratorContext>
    {
    }
}
