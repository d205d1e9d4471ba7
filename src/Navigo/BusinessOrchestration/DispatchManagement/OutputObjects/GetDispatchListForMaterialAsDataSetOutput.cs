using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the GetDispatchListForMaterialAsDataSet business orchestration
    /// </summary>
    public class GetDispatchListForMaterialAsDataSetOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the resources.
		/// </summary>
		/// <value>The resources.</value>
		public NgpDataSet Resources { get; set; }
	}
}
