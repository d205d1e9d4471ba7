/*
 * Bundles one material transfer with optional new values for serialization size, allowed pickup
 * and requested delivery date. ChangeMaterialTransferInformationSync then sends the whole object
 * to the warehouse management client and returns its output.
 */
using System;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    public class ChangeMaterialTransferInformationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Update Material Tranfer being Created
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer MaterialTransfer
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset size stays null, which is distinct from an explicit zero.
        /// </summary>
        public decimal? SerializationSize
        {
            get;
            set;
        }

        public MaterialTransferAllowedPickup AllowedPickup
        {
            get;
            set;
        }

        /// <summary>
        /// Also nullable: its default is null, not DateTime.MinValue.
        /// </summary>
        public DateTime? RequestedDeliveryDate
        {
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (ChangeMaterialTransferInformationOutput)</returns>
        public ChangeMaterialTransferInformationOutput ChangeMaterialTransferInformationSync()
        {
            // A fresh client per call. The object passes itself, so set every property before
            // calling.
            WarehouseManagementClient client = new WarehouseManagementClient();
            // The client's result is returned directly, unchecked.
            return client.ChangeMaterialTransferInformation(this);

        }

    }
}
