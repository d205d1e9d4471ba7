using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Receive Materials Input.
	/// </summary>
	public class ReceiveMaterialsInput : BaseInput
    {
		#region Dictionary
		/// <summary>
		/// Gets or sets the Materials
		/// Key - The Material to Receive
		/// Value - The Receive Material Parameters.
		/// </summary>
		public Dictionary<Material, ReceiveMaterialParameters> Materials { get; set; }
		#endregion

		#region Process synchronously
		/// <summary>
		/// Method to process the ReceiveMaterials in sync mode
		/// </summary>
		/// <returns>An instance of OutputObject</returns>
		public ReceiveMaterialsOutput ReceiveMaterialsSync()
        {
            // A new client is created on every call, so two inputs sent one after another share no
            // client state. The call blocks the calling thread until the service answers.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole input, including the Materials dictionary, is sent as the request. Each
            // key can appear only once, so one Material carries exactly one set of receive
            // parameters.
            return client.ReceiveMaterials(this);
        }
        #endregion
    }


	/// <summary>
	/// Remote Receive Materials Input.
	/// </summary>
	public class RemoteReceiveMaterialsInput : BaseInput
    {
		#region Dictionary
		/// <summary>
		/// Gets or sets the Materials
		/// Key - The Material to Receive
		/// Value - The Receive Material Parameters.
		/// </summary>
		public Dictionary<Material, RemoteReceiveMaterialParameters> Materials { get; set; }
		#endregion

		#region Process synchronously
		/// <summary>
		/// Method to process the RemoteReceiveMaterials in sync mode
		/// </summary>
		/// <returns>An instance of OutputObject</returns>
		public RemoteReceiveMaterialsOutput RemoteReceiveMaterialsSync()
        {
            // Each call builds its own client, so this method can be called repeatedly without
            // reusing a channel from an earlier send.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the remote parameter type is accepted here. Materials that need local receive
            // parameters go through RemoteAndLocalReceiveMaterialsInput instead.
            return client.RemoteReceiveMaterials(this);
        }
        #endregion
    }

	/// <summary>
	/// Remote and Local Receive Materials Input.
	/// </summary>
	public class RemoteAndLocalReceiveMaterialsInput : BaseInput
    {
		#region Dictionaries
		/// <summary>
		/// Gets or sets the Materials
		/// Key - The Material to Receive
		/// Value - The Receive Material Parameters.
		/// </summary>
		public Dictionary<Material, ReceiveMaterialParameters> Materials { get; set; }

		/// <summary>
		/// Gets or sets the RemoteMaterials
		/// Key - The Material to Receive
		/// Value - The Remote Receive Material Parameters.
		/// </summary>
		public Dictionary<Material, RemoteReceiveMaterialParameters> RemoteMaterials { get; set; }
		#endregion

		#region Process synchronously
		/// <summary>
		/// Method to process the RemoteAndLocalReceiveMaterials in sync mode
		/// </summary>
		/// <returns>An instance of OutputObject</returns>
		public RemoteAndLocalReceiveMaterialsOutput RemoteAndLocalReceiveMaterialsSync()
        {
            // A fresh client per call. The request waits here until the service replies or the
            // call throws.
            MaterialManagementClient client = new MaterialManagementClient();
            // Both Materials and RemoteMaterials travel in the same request, so local and remote
            // receipts are submitted together rather than as two separate calls.
            return client.RemoteAndLocalReceiveMaterials(this);
        }
        #endregion
    }
}
