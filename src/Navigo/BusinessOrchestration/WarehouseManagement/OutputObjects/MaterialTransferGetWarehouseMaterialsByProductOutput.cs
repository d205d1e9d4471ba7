namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the MaterialTransferGetWarehouseMaterialsByProduct BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class MaterialTransferGetWarehouseMaterialsByProductOutput : BaseOutput
    {
        /// <summary>
        /// The NGP DataSet with the resulting Materials.
        /// </summary>
        public NgpDataSet Materials { get; set; }
    }
}
