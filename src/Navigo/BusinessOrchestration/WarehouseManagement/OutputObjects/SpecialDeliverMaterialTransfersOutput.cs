namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using System.Collections.ObjectModel;

    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the SpecialDeliverMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class SpecialDeliverMaterialTransfersOutput : BaseOutput
    {
        /// <summary>
        /// The Resulting Material Transfer(s) Collection.
        /// </summary>
        public Collection<MaterialTransfer> MaterialTransfers { get; set; }
    }
}
