namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Gets a material, map, units and quantity
    /// </summary>
    public class MaterialMapQuantity
    {
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Map
        /// </summary>
        public Map Map { get; set; }
        /// <summary>
        /// Units
        /// </summary>
        public string Units { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public int Quantity { get; set; }
    }
}
