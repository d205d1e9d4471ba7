using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input parameters for TransferSubMaterials method
	/// </summary>
	public class TransferSubMaterialsInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// New Parent Material parent to have all of the old parent's relationships and sub materials.
		/// </summary>
		public Material NewParentMaterial { get; set; }

		/// <summary>
		/// Collection of Sub materials to be transferred from the Material.
		/// </summary>
		public MaterialCollection SubMaterials { get; set; }

		/// <summary>
		/// Collection of container relations containing the Container Resource relations to be disassociated from one parent material.
		/// </summary>
		public MaterialContainerCollection MaterialsToDisassociate { get; set; }

		/// <summary>
		/// Collection of container relations containing the Container Resource relations to be associated to one parent material.
		/// </summary>
		public MaterialContainerCollection MaterialsToAssociate { get; set; }

		/// <summary>
		/// Collection of container relations containing the Container Resource relations to be transferred. 
		/// </summary>
		public MaterialContainerCollection MaterialsToTransfer { get; set; }
        #endregion

        /// <summary>
        /// Transfer sub-materials to another parent
        /// </summary> 
        /// <returns>TransferSubMaterialsOutput</returns>
		public TransferSubMaterialsOutput TransferSubMaterialsSync()
		{
			// One new client per call, never reused.
			MaterialManagementClient materialManagementClient = new MaterialManagementClient();

			// Sends NewParentMaterial, the sub-materials and the three container collections
			// together in a single request. Any collection left null is sent as null. Faults from
			// the service propagate to the caller.
			return materialManagementClient.TransferSubMaterials(this);

		}

    }
}
