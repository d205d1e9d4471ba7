using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the GetDispatchListForResourceAsDataSet business orchestration
    /// </summary>
    public class GetDispatchListForResourceAsDataSetOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the materials.
		/// </summary>
		/// <value>The materials.</value>
		public NgpDataSet Materials { get; set; }
	}
}
