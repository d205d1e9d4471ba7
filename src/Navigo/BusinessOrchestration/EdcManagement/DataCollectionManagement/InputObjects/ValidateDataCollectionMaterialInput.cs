using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the ValidateDataCollectionMaterial business orchestration
    /// </summary>
    public class ValidateDataCollectionMaterialInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the data collection.
		/// </summary>
		/// <value>The data collection.</value>
		public DataCollection DataCollection { get; set; }

		/// <summary>
		/// Gets or sets the material.
		/// </summary>
		/// <value>The material.</value>
		public Material Material { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="ValidateDataCollectionMaterialOutput" /></returns>
		public ValidateDataCollectionMaterialOutput ValidateDataCollectionMaterialSync()
		{
			// Each call builds its own client. DataCollection and Material are both sent, and
			// either one travels as null if left unset.
			DataCollectionManagementClient client = new DataCollectionManagementClient();
			// This is a synchronous round trip. Errors are not caught here.
			return client.ValidateDataCollectionMaterial(this);
		}
	}
}
