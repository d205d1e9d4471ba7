using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Input param to SplitMaterial Service.
    /// </summary>
    public class SplitInputParametersCollection : System.Collections.Generic.List<SplitInputParameters>
    {
    }

    /// <summary>
    /// Input param to SplitMaterial Service.
    /// </summary>
    public class SplitInputSubMaterial
    {
        /// <summary>
        /// SubMaterial
        /// </summary>
        public Material SubMaterial { get; set; }

        /// <summary>
        /// MaterialContainer
        /// </summary>
        public MaterialContainer MaterialContainer { get; set; }

        /// <summary>
        /// IsToDisassociate
        /// </summary>
        public Boolean IsToDisassociate { get; set; }
    }
    /// <summary>
    /// Input param to SplitMaterial Service Collection.
    /// </summary>
    public class SplitInputSubMaterialCollection : System.Collections.Generic.List<SplitInputSubMaterial>
    {
    }

    /// <summary>
    /// Input param to SplitMaterial Service.
    /// </summary>
    public class SplitInputParameters
    {
        /// <summary>
        /// Name
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Primary Quantity
        /// </summary>
        public Decimal PrimaryQuantity { get; set; }

        /// <summary>
        /// Secondary Quantity
        /// </summary>
        public Decimal? SecondaryQuantity { get; set; }

        /// <summary>
        /// Material Container
        /// </summary>
        public MaterialContainer MaterialContainer { get; set; }

        /// <summary>
        /// Sub Materials
        /// </summary>
        public SplitInputSubMaterialCollection SubMaterials { get; set; }
    }
}
