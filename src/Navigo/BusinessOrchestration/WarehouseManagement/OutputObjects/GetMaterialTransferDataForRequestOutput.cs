namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the GetMaterialTransferDataForRequest BusinessOrchestration Service
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class GetMaterialTransferDataForRequestOutput : BaseOutput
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
        /// The resulting Area
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// The resulting Facility
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// The resulting Parts Quantity Dictionary
        /// </summary>
        public NgpDataSet PartsQuantity { get; set; }
    }
}
