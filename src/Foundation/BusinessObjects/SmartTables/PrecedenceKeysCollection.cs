using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.SmartTables
{
    /// <summary>
    /// Class for collection of type PrecedenceKey
    /// </summary>
    public class PrecedenceKeysCollection : List<PrecedenceKey>
    {
    }
}
