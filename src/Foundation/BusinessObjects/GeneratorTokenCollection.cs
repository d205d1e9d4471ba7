using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of GeneratorToken objects
    /// </summary>
    public class GeneratorTokenCollection : List<GeneratorToken>
    {

    }
}
