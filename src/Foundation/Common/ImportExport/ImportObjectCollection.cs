using System.Collections.Generic;

namespace Torvonix.Foundation.Common.ImportExport
{
    /// <summary>
    /// Represents an collection of ImportObject.
    /// </summary>
    public class ImportObjectCollection : List<ImportObject>
    {
    }
}
