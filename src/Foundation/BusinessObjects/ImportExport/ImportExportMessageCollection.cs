using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ImportExport
{
    /// <summary>
    /// Class for collection of type ImportExportMessage
    /// </summary>
    public class ImportExportMessageCollection : List<ImportExportMessage>
    {
    }
}
