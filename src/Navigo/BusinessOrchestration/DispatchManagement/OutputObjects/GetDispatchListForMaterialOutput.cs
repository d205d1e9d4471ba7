using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the GetDispatchListForMaterial business orchestration
    /// </summary>
    public class GetDispatchListForMaterialOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the resources.
		/// </summary>
		/// <value>The resources.</value>
		public ResourceCollection Resources { get; set; }
	}
}
