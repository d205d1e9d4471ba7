namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the GetMaterialTransferBomProducts BusinessOrchestration Service
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class GetMaterialTransferBomProductsOutput : BaseOutput
    {
        /// <summary>
        /// The resulting List of Product Material.
        /// </summary>
        public List<MaterialTransferProductMaterialData> ProductMaterialList { get; set; }

        /// <summary>
        /// The resulting Material.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The resulting Step
        /// </summary>
        public Step Step { get; set; }
    }
}
