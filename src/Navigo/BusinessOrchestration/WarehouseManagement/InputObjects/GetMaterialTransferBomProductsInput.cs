using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input that asks for the BOM products of a Material at a Step. Both ids are plain longs.
    /// </summary>
    public class GetMaterialTransferBomProductsInput : BaseInput
    {
        /// <summary>
        /// The ID of the Material being requested
        /// </summary>
        public long MaterialId
        {
            // A long with no null state. If it is left unset it is sent as 0.
            get;
            set;
        }

        /// <summary>
        /// The ID of the Step that will use the Material being requested
        /// </summary>
        public long StepId
        {
            // Like MaterialId, an unset value is sent as 0.
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (GetMaterialTransferBomProductsOutput)</returns>
        public GetMaterialTransferBomProductsOutput GetMaterialTransferBomProductsSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.GetMaterialTransferBomProducts(this);

        }

    }
}
