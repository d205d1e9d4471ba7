using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the VerifyMaterialMapQuantities method
    /// </summary>
    public class VerifyMaterialMapQuantitiesOutput : BaseOutput
    {
        /// <summary>
        /// Map associated to material.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material that verified their map quantities
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Units that to be synchronized
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Quantity that to be synchronized
        /// </summary>
        public int Quantity { get; set; }
    }
}
