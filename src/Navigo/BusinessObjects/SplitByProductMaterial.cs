using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Result of SplitBProduct Service.
    /// </summary>
    public class SplitByProductMaterial
    {
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// MaterialContainer
        /// </summary>
        public MaterialContainer MaterialContainer { get; set; }

        /// <summary>
        /// IsCollapse
        /// </summary>
        public Boolean IsCollapse { get; set; }

        /// <summary>
        /// IsToSplit
        /// </summary>
        public Boolean IsToSplit { get; set; }
    }
    /// <summary>
    /// Result of SplitByProduct Service Collection.
    /// </summary>
    public class SplitByProductMaterialCollection : System.Collections.Generic.List<SplitByProductMaterial>
    {
    }
}
