using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDataCollectionInstancesForMaterial business orchestration
    /// </summary>
    public class GetDataCollectionInstancesForMaterialInput : BaseInput
    {
        /// <summary>
		/// Gets or sets the material.
		/// </summary>
		/// <value>The material.</value>
		public Material Material { get; set; }

        /// <summary>
        /// Submit for the proxy
        /// </summary>
        /// <returns><see cref="GetDataCollectionInstancesForMaterialOutput" /></returns>
        public GetDataCollectionInstancesForMaterialOutput GetDataCollectionInstancesForMaterialSync()
        {
            // Each call builds its own client, so no client is shared between calls. Material is
            // the only property, so it carries the whole request and must be set before calling.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This is a synchronous round trip. Failures reach the caller because this method does
            // not catch anything.
            return client.GetDataCollectionInstancesForMaterial(this);
        }
    }
}
