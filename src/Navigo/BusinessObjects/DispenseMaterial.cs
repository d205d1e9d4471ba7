using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Lightweight Material
    /// </summary>
    public class DispenseMaterial
    {
        /// <summary>
        /// Gets or sets the material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the bom product
        /// </summary>
        public BOMProduct BOMProduct { get; set; }
        /// <summary>
        /// Gets or sets the product
        /// </summary>
        public Product Product { get; set; }
        /// <summary>
        /// Gets or sets the quantity
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// Gets or sets the container
        /// </summary>
        public Container Container { get; set; }
        /// <summary>
        /// Gets or sets the comment
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Gets or sets the instrument
        /// </summary>
        public Resource Instrument { get; set; }
        /// <summary>
        /// Gets or sets the tare
        /// </summary>
        public decimal? Tare { get; set; }
        /// <summary>
        /// Gets or sets the weighing method
        /// </summary>
        public string WeighingMethod { get; set; }
    }

    /// <summary>
    /// A collection of dispense material<see cref="DispenseMaterialCollection"/>
    /// </summary>
    public class DispenseMaterialCollection : List<DispenseMaterial>
    {
    }
}
