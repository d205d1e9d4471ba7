using System;

namespace Torvonix.Foundation.BusinessObjects.Reports
{
    /// <summary>
    /// Models an resource present in a specific Folder e.g a report an external resource or a subfolder
    /// </summary>
    public class FolderItem
    {
        /// <summary>
        /// Resource Name
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// Resource Full Path
        /// </summary>
        public string FullPath { get; set; }
        /// <summary>
        /// Resource Type (Report, Folder, External Resource)
        /// </summary>
        public string Type { get; set; }
    }
}
