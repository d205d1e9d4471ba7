using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Type that represents what was created using the Future Action Merge Service
    /// </summary>
    public class FutureActionMergeResult
    {
        /// <summary>
        /// Gets or sets the created material
        /// </summary>
        public Material Material { get; set; }
    }
}
