using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the SynchronizeMaterialMapQuantities method
    /// </summary>
    public class SynchronizeMaterialMapQuantitiesOutput : BaseOutput
    {
        /// <summary>
        /// Map synchronized
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material GDM synchronized
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Quantity synchronized
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Units synchronized
        /// </summary>
        public string Units { get; set; }
    }
}
