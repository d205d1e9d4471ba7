using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the GetUndispatchableMaterialAsDataSet business orchestration
    /// </summary>
    public class GetUndispatchableMaterialAsDataSetOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the NGP Dataset.
		/// </summary>
		/// <value>The NGP Dataset.</value>
		public NgpDataSet NgpDataSet { get; set; }
	}
}
