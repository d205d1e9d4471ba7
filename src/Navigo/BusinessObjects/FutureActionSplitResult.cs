using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Type that represents what was created using the Future Action Split Service
    /// </summary>
    public class FutureActionSplitResult
    {
        /// <summary>
        /// Gets or sets the created material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the created child materials
        /// </summary>
        public MaterialCollection ChildMaterials { get; set; }
    }
}
