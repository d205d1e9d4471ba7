using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.ImportExport
{
    /// <summary>
    /// Class for collection of type ExportObject
    /// </summary>
    public class ExportObjectCollection : List<ExportObject>
    {
    }
}
