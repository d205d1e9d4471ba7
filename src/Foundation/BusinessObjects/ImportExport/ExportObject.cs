using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ImportExport
{
    /// <summary>
    /// ExportObject - wrapper with metadata about the EntityObject to export
    /// </summary>
    public class ExportObject
    {
        /// <summary>
        /// metadata of the object to be exported
        /// </summary>
        [Required]
        public byte[] Metadata { get; set; }
    }
}
